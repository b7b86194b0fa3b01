/*
 * Scene-effect layer for the big map or the homestead. Initialize wraps the SceneEffectResObtain
 * child and hands it this panel, so it can read whichever scene instance was assigned beforehand.
 */
using UnityEngine;

[CustomLuaClass]
public class SceneEffectPanel : WindowLayerBase
{
	public BigMapInstance instanceBigMap;
	public HomesteadInstance instanceHomestead;

	public SceneEffectResObtain sceneEffectResObtain;

	public override void Initialize()
	{
		sceneEffectResObtain = ScriptManager.Instance.WrapperScriptBehaviour<SceneEffectResObtain>(Find("SceneEffectResObtain") as GameObject);
		sceneEffectResObtain.instanceSceneEffectPanel = this;
		sceneEffectResObtain.Initialize();
	}

	public override void Dispose()
	{

	}
}
