using UnityEngine;
using UnityEngine.EventSystems;
public class ThrottleUp : MonoBehaviour,IPointerDownHandler,IPointerUpHandler 
{
	/// <summary>
	/// Static, shared flag that is true only while this button is pressed.
	/// </summary>
	public static bool fly;


	public void OnPointerUp(PointerEventData eventData){
		
		fly = false;
	}

	public void OnPointerDown(PointerEventData eventData){
		
		fly = true;	
	}
}
