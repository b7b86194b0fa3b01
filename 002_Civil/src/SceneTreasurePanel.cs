/*
 * Places one treasure entity per city chest on the map layer, keyed by chest Id. The first
 * DEFENDCITY or UPDATE_CHEST event clones the "Treasure" template for every chest in
 * CityChsetDictionary; later events only refresh the entities that already exist, and the
 * dictionary is not read again. FLY_TO_TARGET stores the chest and asks for a camera move to its
 * coordinate id, and the guide event then plays that chest's box effect once. instance must be
 * assigned before entities are first created, because its draggable camera is attached to each
 * entity.
 */
using System.Collections.Generic;
using UnityEngine;

using Object = UnityEngine.Object;

public class SceneTreasurePanel : WindowLayerBase
{
    private GameObject treasurePrefab;

    public BigMapInstance instance;

    private Dictionary<int, SceneTreasureEntity> dicCityTreasure = new Dictionary<int, SceneTreasureEntity>();

    private CitySystemChestVo chestbox;

    public SceneTreasurePanel()
    {
    }

    public override void Initialize()
    {
        this.treasurePrefab = this.Find("Treasure") as GameObject;

        Messenger.AddListener(CitySystemModuleEvent.DEFENDCITY.ToString(), new Callback(this.ChestCity));
        Messenger.AddListener(CitySystemModuleEvent.UPDATE_CHEST.ToString(), new Callback(this.ChestCity));
        Messenger.AddListener<int>(CitySystemModuleEvent.FLY_TO_TARGET.ToString(), new Callback<int>(this.OnClickBox));
        Messenger.AddListener(EventName.NewGuideEvent.TwoSecround.ToString(), new Callback(this.PlayAreaBoxEff));
    }

    /// <summary>
    /// Remembers the chest so the arrival effect can play on it once the camera arrives.
    /// </summary>
    private void OnClickBox(int boxId)
    {
        this.chestbox = GlobalData.CitySystemVo.CityChsetDictionary[boxId];
        Messenger.Broadcast<int>("move_to_coordinate_by_id", this.chestbox.BaseData.xy_id);
    }

    private void PlayAreaBoxEff()
    {
        //播放区域宝箱的feitu到达时宝箱动画效果
        if (this.chestbox != null)
        {
            this.dicCityTreasure[this.chestbox.Id].EffBox();
            // Clearing the stored chest makes a later guide event do nothing until another chest
            // is chosen.
            this.chestbox = null;
        }
    }

    private void ChestCity()
    {
        // A non-empty map means the entities were already built, so each one is refreshed with its
        // own ChestVo.
        if (this.dicCityTreasure.Count > 0)
        {
            var itr = this.dicCityTreasure.GetEnumerator();
            while (itr.MoveNext())
            {
                SceneTreasureEntity treasureEntity = itr.Current.Value;
                treasureEntity.Chest(treasureEntity.ChestVo);
            }
            return;
        }

        var enumerator = GlobalData.CitySystemVo.CityChsetDictionary.GetEnumerator();
        while (enumerator.MoveNext())
        {
            GameObject gameObject = NGUITools.AddChild(this.gameObject, this.treasurePrefab);
            gameObject.SetActive(true);
            // The entity is initialised, then given its chest, then attached to the camera; Chest
            // must come before Add because Add reads ChestVo.Id.
            SceneTreasureEntity treasureEntity = SingletonMono<ScriptManager>.Instance.WrapperScriptBehaviour<SceneTreasureEntity>(gameObject, string.Empty);
            treasureEntity.Initialize();
            treasureEntity.Chest(enumerator.Current.Value);
            treasureEntity.AttachDragObject(this.instance.backgroundPanel.DraggableCamera);
            // Dictionary.Add throws if two chests share an Id.
            dicCityTreasure.Add(treasureEntity.ChestVo.Id, treasureEntity);
        }
    }

    public override void Dispose()
    {
        // Each removal uses the same event name and method as its registration in Initialize.
        Messenger.RemoveListener(CitySystemModuleEvent.DEFENDCITY.ToString(), new Callback(this.ChestCity));
        Messenger.RemoveListener(CitySystemModuleEvent.UPDATE_CHEST.ToString(), new Callback(this.ChestCity));
        Messenger.RemoveListener<int>(CitySystemModuleEvent.FLY_TO_TARGET.ToString(), new Callback<int>(this.OnClickBox));
        Messenger.RemoveListener(EventName.NewGuideEvent.TwoSecround.ToString(), new Callback(this.PlayAreaBoxEff));
    }
}
