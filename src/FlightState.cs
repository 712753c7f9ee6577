/*
 * Keeps the static isup flag true while this UI element is pressed and false after release.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class FlightState : MonoBehaviour,IPointerDownHandler,IPointerUpHandler 
{
	public static bool isup;


	public void OnPointerUp(PointerEventData eventData){
		
		isup = false;
	}

	public void OnPointerDown(PointerEventData eventData){
		
		isup = true;	
	}
}
