using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using UnityEngine.EventSystems;
public class DragManager : MonoBehaviour, IBeginDragHandler, IDragHandler, IEndDragHandler 
{
	public static GameObject itemBeingDragged;
	private Vector3 startPosition;
    private AudioSource audioSrc;
    private GameObject highlightedSlot;

	public static int position = -1;
    public AudioClip clip;

	void Start () 
	{
        this.audioSrc = this.GetComponent<AudioSource>();
	}

	public void OnBeginDrag(PointerEventData eventData)
	{
		itemBeingDragged = this.gameObject;
		startPosition = this.transform.position;
	}
	
	public void OnDrag(PointerEventData eventData)
	{
		PointerEventData pointerData = new PointerEventData(EventSystem.current);
		pointerData.position = this.transform.position;
		
		List<RaycastResult> results = new List<RaycastResult>();
		EventSystem.current.RaycastAll(pointerData, results);
        Color bGray = new Color32(71, 71, 71, 255);                                             //Color por defecto, en escala de grises
        Color bWhite = new Color32(187, 187, 187, 255);                                         //Color seleccionado, en escala de grises

		this.transform.position = Input.mousePosition;

		// results[0] is expected to be the dragged item itself, so the slot under it is read from
		// index 1.
		if(results.Count > 1)
		{
			string nameOfCollidingGO = results[1].gameObject.name;
			
			// Find by name returns the first match, so slot names must be unique in the scene.
			GameObject tg = GameObject.Find(nameOfCollidingGO);
            float distanceToCollidingGO = Vector3.Distance(tg.transform.position, this.transform.position);
            
            // A slot highlighted earlier in this drag goes back to grey once the piece is over another object.
            if(highlightedSlot != null && highlightedSlot != tg && highlightedSlot.GetComponent<Image>().color.Equals(bWhite))
            {
                highlightedSlot.GetComponent<Image>().color = bGray;
            }
            //Si está muy cercano al objeto con el que tiene mayor índice de colisión (por eso de renderizado entre padres e
            //hijos), se cambia del color gris original de los prefabs al color seleccionado.
			if(distanceToCollidingGO < 50)
			{
				if(tg.GetComponent<Image>().color.Equals(bGray) && nameOfCollidingGO.Contains("Slot_"))
				{
                    this.audioSrc.PlayOneShot(this.clip);
					tg.GetComponent<Image>().color = bWhite;
                    highlightedSlot = tg;
				}
			}
            //Si se aleja más de lo debido, regresa al color original
            if(distanceToCollidingGO > 50)
			{
				if(tg.GetComponent<Image>().color.Equals(bWhite) && nameOfCollidingGO.Contains("Slot_"))
				{
					tg.GetComponent<Image>().color = bGray;
				}
			}
		}
	}
	
	public void OnEndDrag(PointerEventData eventData)
	{
		itemBeingDragged = null;
		CheckDrop();
	}
	
	private void CheckDrop()
	{
		PointerEventData pointerData = new PointerEventData(EventSystem.current);
		pointerData.position = this.transform.position;
		
		List<RaycastResult> results = new List<RaycastResult>();
		EventSystem.current.RaycastAll(pointerData, results);
        Color bWhite = new Color32(187, 187, 187, 255);                                 //Color seleccionado, en escala de grises
		
		if(results.Count > 1)
		{
			string nameOfCollidingGO = results[1].gameObject.name;
			
			GameObject tg = GameObject.Find(nameOfCollidingGO);
			float distanceToCollidingGO = Vector3.Distance(tg.transform.position, this.transform.position);
			
            //Si está suficientemente cerca, la posición actual se iguala a la del Slot
            //en el que está, se obtiene en qué posición está (Slot_0 a Slot_15), se regresa
            //la posición del objeto a la posición del prefab base, y se desactiva para que ya no se
            //pueda mover
			if(distanceToCollidingGO < 50)
			{
				// A drop only counts on a slot that is highlighted. The piece copies its colour
				// there, goes back to its start position and hides its image, so it cannot be
				// placed again.
				if(tg.GetComponent<Image>().color.Equals(bWhite))
				{
					this.transform.position = tg.transform.position;
                    tg.GetComponent<Image>().color = this.gameObject.GetComponent<Image>().color;
					GetPositionOnBoard(nameOfCollidingGO);
                    this.transform.position = startPosition;
                    this.gameObject.GetComponent<Image>().enabled = false;
				}
                else
                {
                    this.transform.position = startPosition;
                }
			}
			else
			{
				this.transform.position = startPosition;
			}
		}
		else
		{
			this.transform.position = startPosition;
		}
	}
	
    //Obtiene la posición del board en la que está insertada una ficha moviéndola
	private void GetPositionOnBoard(string name)
	{
		// Takes the last two characters of the name: "Slot_7" gives "_7" and then "7", while
		// "Slot_12" gives "12". If parsing fails, position is set to 0.
		string position = name.Substring(name.Length - 2);
		position = position.Replace("_", string.Empty);
		
		int.TryParse(position, out DragManager.position);
	}
}
