/*
 * A UI Button that, after the normal Button handling, reports clicks to UserInputManager as
 * button-up events and presses as button-down events. Pointer enter and exit only keep the base
 * behaviour.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class MyButton : Button {
    
    public override void OnPointerClick(PointerEventData eventData)
    {
        base.OnPointerClick(eventData);
        UserInputManager.TriggerButtonUpEvent(this.gameObject);
    }
    
    public override void OnPointerDown(PointerEventData eventData)
    {
        base.OnPointerDown(eventData);
        UserInputManager.TriggerButtonDownEvent(this.gameObject);
    }
    
    public override void OnPointerEnter(PointerEventData eventData)
    {
        base.OnPointerEnter(eventData);
        
    }
    
    public override void OnPointerExit(PointerEventData eventData)
    {
        base.OnPointerExit(eventData);
        
    }
    
}
