/*
 * Holds leftrotate true from a press on this object until the pointer lifts, for other scripts to
 * poll.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class LeftTurnState : MonoBehaviour,IPointerDownHandler,IPointerUpHandler 
{
	public static bool leftrotate;


	public void OnPointerUp(PointerEventData eventData){
		
		leftrotate = false;
	}

	public void OnPointerDown(PointerEventData eventData){
		
		leftrotate = true;	
	}
}
