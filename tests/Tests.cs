/*
 * Checks the truck hitch cycle and level loading against the stub Unity types. HitchCycle calls
 * the trigger callbacks by hand in a fixed order: an unrelated tag, the trailer tag, hitch, exit,
 * unhitch, exit. It asserts the permission flag, GUI visibility and texture, and the joint's body
 * after each step.
 */
using UnityEngine;
using Xunit;

public class Tests
{
	[Fact]
	public void HitchCycle()
	{
		var camion = new EngancheCamion { collider = new Collider { tag = "EngancheCamion" }, guiEnganche = new GUITexture(), texturaEnganchar = new Texture2D(), texturatDesenganchar = new Texture2D(), cfgJoint = new ConfigurableJoint(), engancheCamion = new Rigidbody() };
		var acoplado = new Collider { tag = "EngancheAcoplado" };
		camion.OnTriggerStay(new Collider { tag = "Muro" });
		Assert.False(camion.permitirEnganchar || camion.guiEnganche.enabled);
		camion.OnTriggerStay(acoplado);
		Assert.True(camion.permitirEnganchar && camion.guiEnganche.enabled);
		Assert.Same(camion.texturaEnganchar, camion.guiEnganche.texture);
		camion.Enganchar();
		// Leaving the trigger while hitched keeps the GUI visible, now showing the unhitch
		// texture.
		camion.OnTriggerExit(acoplado);
		Assert.True(camion.guiEnganche.enabled && camion.cfgJoint.connectedBody == camion.engancheCamion);
		Assert.Same(camion.texturatDesenganchar, camion.guiEnganche.texture);
		camion.Desenganchar();
		Assert.Null(camion.cfgJoint.connectedBody);
		// Only an exit after unhitching hides the GUI and clears the permission flag.
		camion.OnTriggerExit(acoplado);
		Assert.False(camion.permitirEnganchar || camion.guiEnganche.enabled);
	}

	[Fact]
	public void LevelLoad()
	{
		GameManager.levelToLoad = "Granja";
		new LoadLevel().Start();
		Assert.Equal("Granja", Application.loadedLevelName);
	}
}
