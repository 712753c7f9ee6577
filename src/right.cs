/*
 * Holds rightrotate true from a press on this object until release, as a static flag other scripts
 * poll.
 */
using UnityEngine;
using UnityEngine.EventSystems;
public class right : MonoBehaviour,IPointerDownHandler,IPointerUpHandler 
{
	public static bool rightrotate;


	public void OnPointerUp(PointerEventData eventData){
		
		rightrotate = false;
	}

	public void OnPointerDown(PointerEventData eventData){
		
		rightrotate = true;	
	}
}
