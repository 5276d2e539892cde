/*
 * Listens for GC_RaceTips network messages and offers to move the player into the room each one
 * names, doing nothing if that room is already current. If the chess room UI is open with room
 * data loaded, confirming first sends a leave request, and the next LeaveRoom signal then triggers
 * RaceTip once to offer entry. m_roomID carries the target room across these two steps.
 */
using Belralor;
using Belralor.Network;
using Utility;
using Weiqi;
using Weiqi.UI;

public class RaceSystem : BelralorSingleton<RaceSystem>
{
    int m_roomID;
    public override void Initialize()
    {
        NetManager.Instance.Register<GC_RaceTips>(_onRaceTipsMsg);
    }

    public override void Uninitialize() {
        NetManager.Instance.Unregister<GC_RaceTips>();
    }

    void _onRaceTipsMsg(int _stream_id, PacketType _packet_type, GC_RaceTips _msg) {
        RaceRoom(_msg.RoomID);
    }

    public void RaceRoom(int roomid) {
        m_roomID = roomid;
        if (m_roomID != RoomSystem.Instance.CurRoomID) {
            if (UIManager.Instance.CurrentUIName == "ui_chessroom" && RoomSystem.Instance.CurRoomData != null) {
                UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("3312", roomid), "", "", () => {
                    // Only a confirmed leave offers the race room. Unregistering before registering
                    // keeps repeated confirms from attaching RaceTip to the signal more than once.
                    SignalSystem.UnregisterSignal(SignalId.LeaveRoom, RaceTip);
                    SignalSystem.RegisterSignal(SignalId.LeaveRoom, RaceTip);
                    RoomSystem.Instance.SendLeaveRoom();
                });
            }
            else {
                UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("3311", m_roomID), "", "", () => {
                    RoomSystem.Instance.SendEnterRoom(m_roomID, "");
                });
            }
        }
    }

    void RaceTip(SignalId _signal_id,
                          SignalParameters _parameters) {
        SignalSystem.UnregisterSignal(SignalId.LeaveRoom, RaceTip);
        UI_MessageBox.Show(UnityLuaUtils.GetLocaleString("3311", m_roomID), "", "", () => {
            RoomSystem.Instance.SendEnterRoom(m_roomID, "");
        });
    }
}
