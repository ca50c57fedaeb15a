/*
 * Runs one hitch, unhitch and level-load cycle from the command line and prints each resulting
 * state; the directive builds against src/Game.csproj.
 */
#:project src/Game.csproj
using UnityEngine;

var camion = new EngancheCamion { collider = new Collider { tag = "EngancheCamion" }, guiEnganche = new GUITexture(), cfgJoint = new ConfigurableJoint(), engancheCamion = new Rigidbody() };
// args[0] is the tag of the touching collider; the tests treat EngancheAcoplado as the trailer
// tag.
camion.OnTriggerStay(new Collider { tag = args[0] });
Console.WriteLine($"hitching allowed: {camion.permitirEnganchar}");
camion.Enganchar();
Console.WriteLine($"joint holds truck: {camion.cfgJoint.connectedBody != null}");
camion.Desenganchar();
Console.WriteLine($"joint holds truck: {camion.cfgJoint.connectedBody != null}");
GameManager.levelToLoad = args[1];
new LoadLevel().Start();
Console.WriteLine($"level opened: {Application.loadedLevelName}");
