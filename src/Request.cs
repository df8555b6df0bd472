/*
 * Static helpers that each build one request message, fill it from the caller's arguments or the
 * current player state in User.me, and send it. Every method first passes the message to
 * Window.sendControl; if that returns true, the method returns and nothing is sent, otherwise
 * Processor.conn.Send transmits it under that message type's MsgId. SpeedUp also closes menus
 * before sending.
 */
using UnityEngine.Networking;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class Request
{
    public static void OpenPrivateFilo()
    {
        allFunctions Invite = new allFunctions();
        // Uses the player's own alliance id, whereas OpenPublicFilo takes the alliance id from its
        // caller.
        Invite.aid = User.me.uf.aid;
        Invite.type = (int)allFunctions.Types.filo_request_private;
        if (Window.sendControl(Invite))
        {
            return;
        }
        Processor.conn.Send(allFunctions.MsgId, Invite);
    }
    public static void OpenPublicFilo(int aid)
    {
        allFunctions Invite = new allFunctions();
        Invite.aid = aid;
        Invite.type = (int)allFunctions.Types.filo_request_public;
        if (Window.sendControl(Invite))
        {
            return;
        }
        Processor.conn.Send(allFunctions.MsgId, Invite);
    }
    //transport,upgrade
    public static void FullWareHouse(int type)
    {
        wareHouseFull2 transport = new wareHouseFull2();
        // Targets the currently selected city, so a city should be selected first; tip carries the
        // caller's type unchanged.
        transport.coord = User.me.selectedCity;
        transport.tip = type;
        if (Window.sendControl(transport))
        {
            return;
        }
        Processor.conn.Send(wareHouseFull2.MsgId, transport);
    }
    //speed up across the map queue
    public static void SpeedUp(I.completeType _type)
    {


            completeQuee speed = new completeQuee();
            speed.coord = User.me.selectedCity;
            speed.type = (int)_type;        
        if (Window.sendControl(speed))
        {
            return;
        }
        // This teardown runs only after sendControl lets the request through, so a blocked request
        // leaves the menus open. The map is closed when MapManager.isCreate is true; otherwise
        // UIManager closes with false.
        GameManager.Instance._altmenu.hizlandir.gameObject.SetActive(false);
        GameManager.Instance._altmenu.gameObject.SetActive(false);
        if (MapManager.isCreate)
        {
            MapManager.Instance.Close();
        }
        else UIManager.Instance.Close(false);
        Processor.conn.Send(completeQuee.MsgId, speed);
    }
    // ally manage
    public static void GetManageAlly()
    {
        getAllManage manageAlly = new getAllManage();
        if (Window.sendControl(manageAlly))
        {
            return;
        }
        Processor.conn.Send(getAllManage.MsgId, manageAlly);
    }
    //ally kickout
    public static void KickUserInAlly(long kick_uid)
    {
        all_kick kickUserAlly = new all_kick();
        // The id is passed on as given, with no local check.
        kickUserAlly.uid = kick_uid;
        if (Window.sendControl(kickUserAlly))
        {
            return;
        }
        Processor.conn.Send(all_kick.MsgId, kickUserAlly);
    }
    public static void AllyRequest()
    {
        allFunctions Invite = new allFunctions();
        // Like OpenPrivateFilo, this sends allFunctions with the player's own aid and differs only
        // in the type value.
        Invite.aid = User.me.uf.aid;
        Invite.type = (int)allFunctions.Types.ally_request;
        if (Window.sendControl(Invite))
        {
            return;
        }
        Processor.conn.Send(allFunctions.MsgId, Invite);
    }
    //transfer the player own
    public static void Evacuate(bool dia)
    {
        tahliye evacuate = new tahliye();
        evacuate.coord = User.me.selectedCity;
        // Duration comes from the static EvacuateWin.second, so it is whatever that field holds at
        // call time.
        evacuate.second = EvacuateWin.second;
        evacuate.dia = dia;
        if (Window.sendControl(evacuate))
        {
            return;
        }
        Processor.conn.Send(tahliye.MsgId, evacuate);
    }
    //trade
    public static void GetTradePage()
    {
        getTrade getTrade = new getTrade();
        getTrade.coord = User.me.selectedCity;
        if (Window.sendControl(getTrade))
        {
            return;
        }
        Processor.conn.Send(getTrade.MsgId, getTrade);
    }


}
