using System.Collections.Generic;
using Civil.Data.Strategos;

/// <summary>
/// Singleton that owns the generals' protocol (module 2008): the CG_ methods send the requests,
/// the GC_ handlers registered in Init store the replies in GlobalData.Strategosvo and broadcast
/// the StrategosModuleEvent the general screens listen for.
/// </summary>
public class StrategosDataModel
{
    private StrategosDataModel()
    {
    }

    public static readonly StrategosDataModel Instance = new StrategosDataModel();

    public void Init()
    {
        NetService.Add(C2008_GC_STRATEGOS.CmdKey, GC_STRATEGOS);
        NetService.Add(C2008_GC_COMPOUND.CmdKey, GC_COMPOUND);
        NetService.Add(C2008_GC_ADD_STRATEGOS.CmdKey, GC_ADD_STRATEGOS);
        NetService.Add(C2008_GC_UPDATE_STRATEGOS.CmdKey, GC_UPDATE_STRATEGOS);
        NetService.Add(C2008_GC_ADD_STAR.CmdKey, GC_ADD_STAR);
        NetService.Add(C2008_GC_SKILL_UPGRADE.CmdKey, GC_SKILL_UPGRADE);
        NetService.Add(C2008_GC_STRATEGOS_MAIN.CmdKey, GC_STRATEGOS_MAIN);
        NetService.Add(C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM.CmdKey, GC_STRATEGOS_UPGRADE_LEVEL_ITEM);
        NetService.Add(C2008_GC_STRATEGOS_EQUIP.CmdKey, GC_STRATEGOS_EQUIP);
        NetService.Add(C2008_GC_STRATEGOS_EQUIP_UNINSTALL.CmdKey, GC_STRATEGOS_EQUIP_UNINSTALL);
        NetService.Add(C2008_GC_EQUIP_ADVANCED.CmdKey, GC_EQUIP_ADVANCED);
    }

    /// <summary>
    /// A non-zero status is shown as the error text (Game listens) and the reply is dropped.
    /// </summary>
    private bool Failed(short status)
    {
        if (status == 0)
        {
            return false;
        }
        Messenger.Broadcast<short>(GameEvent.ERROR_NUM.ToString(), status);
        return true;
    }

    #region 请求
    public void CG_STRATEGOS()
    {
        NetService.Send(new C2008_CG_STRATEGOS_6001());
    }

    /// <summary>
    /// Recruits a general from its shards; the server answers with the new general.
    /// </summary>
    public void CG_COMPOUND(int modelId)
    {
        NetService.Send(new C2008_CG_COMPOUND_6003 { modelId = modelId });
    }

    public void CG_ADD_STAR(int modelId)
    {
        NetService.Send(new C2008_CG_ADD_STAR_6007 { modelId = modelId });
    }

    public void CG_SKILL_UPGRADE(int modelId, byte pos)
    {
        NetService.Send(new C2008_CG_SKILL_UPGRADE_6009 { modelId = modelId, pos = pos });
    }

    public void CG_STRATEGOS_MAIN(int mainStrategos, int battleHandlerId)
    {
        NetService.Send(new C2008_CG_STRATEGOS_MAIN_6011 { main_strategos = mainStrategos, battleHandlerId = battleHandlerId });
    }

    /// <summary>
    /// Makes the general the main one for the battle, unless it already is.
    /// </summary>
    public void ChangeMainStrategos(int strategosId, int battleHandlerId)
    {
        if (GlobalData.Strategosvo.MainStrategos == strategosId)
        {
            return;
        }
        CG_STRATEGOS_MAIN(strategosId, battleHandlerId);
    }

    /// <summary>
    /// Spends experience items on the general; type is how many levels to try for.
    /// </summary>
    public void CG_STRATEGOS_UPGRADE_LEVEL_ITEM(int modelId, byte type)
    {
        NetService.Send(new C2008_CG_STRATEGOS_UPGRADE_LEVEL_ITEM_6013 { modelId = modelId, type = type });
    }

    /// <summary>
    /// Puts the bag's equipment itemId on the general's slot pos.
    /// </summary>
    public void CG_STRATEGOS_EQUIP(int modelId, int itemId, byte pos)
    {
        NetService.Send(new C2008_CG_STRATEGOS_EQUIP_6017 { modelId = modelId, itemId = itemId, pos = pos });
    }

    public void CG_STRATEGOS_EQUIP_UNINSTALL(int modelId, byte pos)
    {
        NetService.Send(new C2008_CG_STRATEGOS_EQUIP_UNINSTALL_6021 { modelId = modelId, pos = pos });
    }

    /// <summary>
    /// Strengthens the equipment itemId on slot pos with the materials listed.
    /// </summary>
    public void CG_EQUIP_ADVANCED(int modelId, int pos, int itemId, List<listItemModelId> materials)
    {
        NetService.Send(new C2008_CG_EQUIP_ADVANCED_6023
        {
            modelId = modelId,
            pos = (byte)pos,
            itemId = itemId,
            itemModelIdList = materials.ToArray(),
        });
    }
    #endregion

    #region 返回
    private void GC_STRATEGOS(object val)
    {
        C2008_GC_STRATEGOS vo = (C2008_GC_STRATEGOS)val;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.Strategosvo.SetData(vo);
        Messenger.Broadcast(StrategosModuleEvent.STRATEGOS_LIST.ToString());
        Messenger.Broadcast("strategos_update_tip");
    }

    private void GC_COMPOUND(object val)
    {
        Failed(((C2008_GC_COMPOUND)val).status);
    }

    private void GC_ADD_STRATEGOS(object val)
    {
        C2008_GC_ADD_STRATEGOS vo = (C2008_GC_ADD_STRATEGOS)val;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.Strategosvo.AddStrategos(vo);
        Messenger.Broadcast<int>(StrategosModuleEvent.GENERAL_CALL.ToString(), vo.modelId);
        Messenger.Broadcast("strategos_update_tip");
    }

    private void GC_UPDATE_STRATEGOS(object val)
    {
        C2008_GC_UPDATE_STRATEGOS vo = (C2008_GC_UPDATE_STRATEGOS)val;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.Strategosvo.UpdateStrategos(vo);
        Messenger.Broadcast<int>(StrategosModuleEvent.UPDATE.ToString(), vo.modelId);
        Messenger.Broadcast("strategos_update_tip");
    }

    /// <summary>
    /// The new star and attributes come in the general's update; this only tells the screen that
    /// the star was raised.
    /// </summary>
    private void GC_ADD_STAR(object val)
    {
        C2008_GC_ADD_STAR vo = (C2008_GC_ADD_STAR)val;
        if (Failed(vo.status))
        {
            return;
        }
        Messenger.Broadcast(StrategosModuleEvent.ADD_STARS.ToString());
    }

    /// <summary>
    /// The skill in hole pos goes to its next level.
    /// </summary>
    private void GC_SKILL_UPGRADE(object val)
    {
        C2008_GC_SKILL_UPGRADE vo = (C2008_GC_SKILL_UPGRADE)val;
        if (Failed(vo.status))
        {
            return;
        }
        StrategosItemVO strategos = GlobalData.Strategosvo.GetStrategosById(vo.modelId);
        if (strategos == null || vo.pos >= strategos.StrategosSkillList.Length)
        {
            return;
        }
        StrategosSkillHoleVO hole = strategos.StrategosSkillList[vo.pos];
        if (hole.SkillLevelData.next_level != 0)
        {
            hole.UpdateSkillLevel(hole.SkillLevelData.next_level);
            hole.SkillLevel = hole.SkillLevelData.level;
        }
        Messenger.Broadcast<int>(StrategosModuleEvent.UPDATE.ToString(), vo.modelId);
        Messenger.Broadcast("ClickSkill");
    }

    private void GC_STRATEGOS_MAIN(object val)
    {
        C2008_GC_STRATEGOS_MAIN vo = (C2008_GC_STRATEGOS_MAIN)val;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.Strategosvo.MainStrategos = vo.main_strategos;
        Messenger.Broadcast(StrategosModuleEvent.STRATEGOS_MAIN.ToString());
    }

    /// <summary>
    /// promptType goes to the level-up screen, which has a message for 3.
    /// </summary>
    private void GC_STRATEGOS_UPGRADE_LEVEL_ITEM(object val)
    {
        C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM vo = (C2008_GC_STRATEGOS_UPGRADE_LEVEL_ITEM)val;
        if (Failed(vo.status))
        {
            return;
        }
        GlobalData.Strategosvo.UpdateStrategosLevel(vo);
        Messenger.Broadcast<byte>("StrategosLevelSuccess", vo.promptType);
        Messenger.Broadcast<int>(StrategosModuleEvent.UPDATE.ToString(), vo.modelId);
    }

    /// <summary>
    /// The equipment goes on slot pos; what the slot wore goes back to the bag.
    /// </summary>
    private void GC_STRATEGOS_EQUIP(object val)
    {
        C2008_GC_STRATEGOS_EQUIP vo = (C2008_GC_STRATEGOS_EQUIP)val;
        if (Failed(vo.status))
        {
            return;
        }
        StrategosItemVO strategos = GlobalData.Strategosvo.GetStrategosById(vo.modelId);
        if (strategos == null || vo.pos >= strategos.StrategosEquips.Count)
        {
            return;
        }
        StrategosEquipVo equip = strategos.StrategosEquips[vo.pos];
        TakeOff(equip);
        equip.Id = vo.itemId;
        equip.itemModelId = vo.itemModelId;
        equip.Quality = vo.quality;
        strategos.Sword = vo.sword;
        GlobalData.ItemDataMng.SetItemEquipState(vo.itemId, vo.itemModelId, vo.modelId, vo.pos, equip.Power, equip.AttributeDic, vo.quality);
        GlobalData.ItemDataMng.SetStrategosEquipState(strategos);
        Messenger.Broadcast<byte>(StrategosModuleEvent.EQUIP_UPDATE.ToString(), vo.pos);
        Messenger.Broadcast("strategos_update_tip");
    }

    private void GC_STRATEGOS_EQUIP_UNINSTALL(object val)
    {
        C2008_GC_STRATEGOS_EQUIP_UNINSTALL vo = (C2008_GC_STRATEGOS_EQUIP_UNINSTALL)val;
        if (Failed(vo.status))
        {
            return;
        }
        StrategosItemVO strategos = GlobalData.Strategosvo.GetStrategosById(vo.modelId);
        if (strategos == null || vo.pos >= strategos.StrategosEquips.Count)
        {
            return;
        }
        TakeOff(strategos.StrategosEquips[vo.pos]);
        GlobalData.ItemDataMng.SetStrategosEquipState(strategos);
        Messenger.Broadcast<byte>(StrategosModuleEvent.EQUIP_UPDATE.ToString(), vo.pos);
        Messenger.Broadcast("strategos_update_tip");
    }

    /// <summary>
    /// Empties the slot (it keeps its place) and marks what it wore as back in the bag.
    /// </summary>
    private void TakeOff(StrategosEquipVo equip)
    {
        ItemVo worn = GlobalData.ItemDataMng.GetStrategosEquipItemVo(equip.Id);
        if (worn != null)
        {
            worn.EquipStrategosId = 0;
        }
        equip.Id = 0;
        equip.itemModelId = 0;
        equip.Quality = 0;
        equip.Power = 0;
        equip.AttributeDic.Clear();
    }

    /// <summary>
    /// The strengthened equipment may have become a new model (the next level); the slot type's
    /// stored experience is the reply's.
    /// </summary>
    private void GC_EQUIP_ADVANCED(object val)
    {
        C2008_GC_EQUIP_ADVANCED vo = (C2008_GC_EQUIP_ADVANCED)val;
        if (Failed(vo.status))
        {
            return;
        }
        StrategosItemVO strategos = GlobalData.Strategosvo.GetStrategosById(vo.modelId);
        if (strategos != null && vo.pos < strategos.StrategosEquips.Count)
        {
            strategos.StrategosEquips[vo.pos].itemModelId = vo.itemModelId;
        }
        GlobalData.ItemDataMng.UpdateStrengthenEquip(vo.itemId, vo.itemModelId);
        GlobalData.Strategosvo.EquipExpList[vo.pos] = vo.exp;
        GlobalData.Strategosvo.StrengthenItems.Clear();
        Messenger.Broadcast<byte>(StrategosModuleEvent.ADVANCED_DATA_RES.ToString(), vo.pos);
    }
    #endregion
}
