/*
 * Couples a truck hitch to a trailer: overlapping the trailer's trigger shows a prompt and sets
 * permitirEnganchar, Enganchar links engancheCamion to the joint, and Desenganchar unlinks it.
 */
using System;
using UnityEngine;

[Serializable]
public class EngancheCamion : MonoBehaviour
{
	public bool permitirEnganchar = false;
	public bool enganchado = false;
	public GUITexture guiEnganche;
	public Texture2D texturaEnganchar;
	public Texture2D texturatDesenganchar;
	public ConfigurableJoint cfgJoint;
	public Rigidbody engancheCamion;

	public virtual void Start()
	{
	}

	public virtual void OnTriggerStay(Collider other)
	{
		// Runs on every physics step while the colliders overlap, but only for this collider
		// tagged EngancheCamion touching one tagged EngancheAcoplado.
		if (this.collider.tag == "EngancheCamion" && other.tag == "EngancheAcoplado" && !enganchado) {
			guiEnganche.enabled = true;
			guiEnganche.texture = texturaEnganchar;
			permitirEnganchar = true;
		}
	}

	public virtual void OnTriggerExit(Collider other)
	{
		if (this.collider.tag == "EngancheCamion" && other.tag == "EngancheAcoplado"  && !enganchado)
			guiEnganche.enabled = false;
		// This line sits outside the if, so any trigger exit clears permitirEnganchar.
		permitirEnganchar = false;
	}

	public virtual void Enganchar()
	{
		enganchado = true;
		cfgJoint.connectedBody = engancheCamion;
		guiEnganche.texture = texturatDesenganchar;	
	}

	public virtual void Desenganchar()
	{
		enganchado = false;
		cfgJoint.connectedBody = null;	
	}

	public virtual void Main()
	{
	}
}
