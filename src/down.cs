/*
 * Keeps the static fly flag true while this UI element is held down and false once it is released.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class down : MonoBehaviour,IPointerDownHandler,IPointerUpHandler 
{
	public static bool fly;


	public void OnPointerUp(PointerEventData eventData){

		fly = false;
	}

	public void OnPointerDown(PointerEventData eventData){

		fly = true;	
	}
}
