/*
 * On any 2D collision, switches the pimpletool sprite to pimp_tool_2 and destroys the other object
 * if it is named pimple or pimple1.
 */
using UnityEngine;

public class pimplecollision : MonoBehaviour
{
		void OnCollisionEnter2D (Collision2D other)
		{
				Debug.Log ("collision is here");
				GameObject.Find ("pimpletool").GetComponent<tk2dSprite> ().SetSprite ("pimp_tool_2");
				if (other.gameObject.name == "pimple1") {
						Destroy (other.gameObject);
				}
				if (other.gameObject.name == "pimple") {
						Destroy (other.gameObject);
				}
		}
}
