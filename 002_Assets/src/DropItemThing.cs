/*
 * Handles a dropped item that tries to pick itself up for the local hero. Every 0.4 seconds
 * frameScript measures the hero's distance, waits out any protection time, checks isCanPickup and
 * then calls pickup, which sends PICK_UP_DROP through MsgUtil.callFunc. Eligibility combines the
 * player's death state, free bag slots read from a Lua function and the hooking colour filter.
 * After 60 pickup requests the item removes itself through ThingUtil. The item data is _data cast
 * to DropItemData, and the body-load callback starts the item's drop effect.
 */
using System;
using LuaInterface;
using UnityEngine;


/// <summary>
/// 掉落物
/// </summary>
public class DropItemThing : ThingPlayer
{
    public DropItemThing() : base(null) { }

    protected override string getLuaTableStr()
    {
        return "DropItemThing";
    }


    private bool waitDispose = false;
    private float lastCheckTime = 0f;
    private float lastOperateShowTime = 0;


    //获得是否能够拾取状态
    public bool isCanPickup
    {
        get
        {
            // A dead player can never pick up.
            if (PlayerData.getInstance().data.isDead)
            {
                return false;
            }

            // Item type 5 skips the bag check. Other items need the Lua function
            // c_getBagEmptySize, called with true, to report at least one free slot. The
            // LuaFunction is disposed on both paths, and when the function is missing the bag
            // check is skipped.
            if (itemData.itemType != 5) //金币不用计算背包是否已满　
            {
                //通过lua取到背包剩余格子数量
                LuaFunction func = LuaManager.getInstance().getFuntion("c_getBagEmptySize");
                if (func != null)
                {
                    int canUseGrid = func.Invoke<bool, System.Int32>(true);
                    if (canUseGrid <= 0)
                    {
                        func.Dispose();
                        return false;
                    }
                    func.Dispose();
                }
            }

            //挂机设置只拾取指定颜色以上的道具
            if (GlobalVar.hooking)
            {
                // While hooking, items whose colour is below the configured minimum are skipped: a
                // setting of 3 rejects colour 2 and accepts 3 or higher.
                int color = PlayerData.getInstance().getSettingValue(SettingConfig.PICK_ITEM);
                if (color > itemData.itemColor)
                {
                    return false;
                }
            }

            // The item's own canPickup flag and waitDispose still decide last.
            return itemData.canPickup && !waitDispose;
        }

    }

    int pickTime = 0;
    //轮询
    public override void frameScript(float deltaTime = 0f)
    {
        if (!waitDispose)
        {
            //只检测0.4s一次，这样性能好
            if (Time.realtimeSinceStartup - lastCheckTime < 0.4f)
            {
                return;
            }
            lastCheckTime = Time.realtimeSinceStartup;

            ThingPlayer mySelfHero = ThingUtil.instance.getThingById(GlobalVar.roleId); //角色
            Vector3 heroPositin = mySelfHero.currentPoint;
            // The range is the general pick range plus a per-item-type bonus from ThingUtil; items
            // that are not auto-pickup use only the basic range instead.
            int pickRange = CommonConfig.getPickRange() + ThingUtil.instance.getFairyPickUpRage(itemData.itemType); //拾取范围
            if (!itemData.isAutoPickUp) pickRange = CommonConfig.getBasicPickRange(); //添加基础拾取范围
            if (Vector3.Distance(heroPositin, currentPoint) > pickRange)
            {
                return;
            }

            //只有到了开始计算时间时间才能自动拾取
            if (itemData.protectTime > 0 && itemData.protectTime - GlobalVar.cur_tick > 0)
            {
                if ((Time.realtimeSinceStartup - lastOperateShowTime) * 1000 < CommonConfig.getPickUpTipInterval())
                {
                    return;
                }
                lastOperateShowTime = Time.realtimeSinceStartup;
            }
            else
            {
                if (!isCanPickup)
                {
                    return;
                }

                //消息干扰处理，防止一直拾取，已经满背包之类
                pickup();
                pickTime++;
                if (pickTime >= 60) ThingUtil.instance.removeThing(data.roleId); //多次请求仍未收到回应则移除
            }

        }
    }

    protected override void checkShieldState()
    {
        // Calls the Lua updateNameState with this item's own table as its argument, then disposes
        // the function.
        LuaFunction func = playerLuaTable.GetLuaFunction("updateNameState");
        if (func != null)
        {
            func.Call<LuaTable>(playerLuaTable);
            func.Dispose();
        }
    }

    /// <summary>
    /// 掉落物请求拾起
    /// </summary>
    public void pickup()
    {
        // An item roleId of 0 sends no request.
        if (this.itemData.roleId == 0) return;
        MsgUtil.callFunc(EventsDefine.PICK_UP_DROP, itemData.roleId);
    }

    public DropItemData itemData
    {
        get
        {
            // Null when _data is not a DropItemData.
            return _data as DropItemData;
        }
    }


    public override void faceToCam()
    {
        // headContainer is fetched lazily from the Lua table, then copies the main camera's
        // rotation so it faces the camera.
        if (headContainer == null)
        {
            headContainer = playerLuaTable["headContainer"] as GameObject;
        }

        if (headContainer != null)
        {
            headContainer.transform.rotation = GlobalVar.gameWorld.main_camera.transform.rotation;
        }
    }

    public override void loadBodyComplete(LoadRequest lr, object obj)
    {
        base.loadBodyComplete(lr, obj);

        // The drop effect starts only after the base body load has run, and only when the item
        // defines one.
        string dropEffect = itemData.dropEffect;
        if (dropEffect != null)
        {
            EffectManager.getInstance().playActionEffect(this, itemData.dropEffect, 0f, 0f, 0f, this);
        }
    }
}
