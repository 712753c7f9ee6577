/*
 * Holds isthly true while a pointer is held down on this object, for other scripts to read.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class Thalay : MonoBehaviour,IPointerDownHandler,IPointerUpHandler 
{
	public static bool isthly;


	public void OnPointerUp(PointerEventData eventData){
		
		isthly = false;
	}

	public void OnPointerDown(PointerEventData eventData){
		
		isthly = true;	
	}
}
