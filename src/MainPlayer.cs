/*
 * Keeps one shared copy of the local player's gold, money and liveness in step with server
 * packets, and caches the player's pledge and payment history. Initialize binds one
 * _onPacketArrived overload to each packet type, and Uninitialize clears both lists and unbinds
 * the same set. InitializePlayerInfo must run before any update arrives, because every handler
 * writes through PlayerInfo. Balance handlers change the value, show a dialog for certain reasons,
 * then fire signals for listeners. The two history requests are answered by the list handlers, and
 * the count and index getters read what those handlers stored.
 */
using System;
using System.Collections.Generic;
using Belralor;
using Belralor.Network;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Utility;

[CustomLuaClass]
public class MainPlayer
{
	/// <summary>
	/// Created eagerly. OptionSystem reaches the player's info through this instance.
	/// </summary>
	public static readonly MainPlayer Instance = new MainPlayer();

	/// <summary>
	/// Compared with _msg.Reason in the money delta handler; only this reason shows the sign-in
	/// dialog.
	/// </summary>
	private const byte MoneyFlowSignIn = 3;
	/// <summary>
	/// Compared with _msg.Reason in the liveness handler to decide whether the reward dialog
	/// appears.
	/// </summary>
	private const byte LivenessRewardReason = 28;

	/// Properties.
	/// 
	/// The player info.
	public PlayerInfo PlayerInfo { get; private set; }

	/// <summary>
	/// Written only by the pledge detail reply handler; read by GetImpawninfo and by
	/// GetBetPayinfoCount with type 0.
	/// </summary>
	public List<SRoomImpawnInfo> selfmpawnInfo = new List<SRoomImpawnInfo>();
		
	/// <summary>
	/// Written only by the payment history reply handler; read by GetPayinfo and by
	/// GetBetPayinfoCount with any type other than 0.
	/// </summary>
	public List<SPaymentInfo> selfpaymentInfo =new List<SPaymentInfo>();

	public void Initialize()
	{
		NetManager.Instance.Register<GC_UpdatePlayerGold>(_onPacketArrived);
		NetManager.Instance.Register<GC_UpdateDeltaGold>(_onPacketArrived);

		NetManager.Instance.Register<GC_UpdatePlayerMoney>(_onPacketArrived);
		NetManager.Instance.Register<GC_UpdateDeltaMoney>(_onPacketArrived);
		
		NetManager.Instance.Register<GC_UpdatePlayerLiveness>(_onPacketArrived);

		NetManager.Instance.Register<msg_ImpawnViewPlayerDetail_GC>(_onPacketArrived);
		NetManager.Instance.Register<msg_PaymentHistory_GC>(_onPacketArrived);
		
		NetManager.Instance.Register<GC_ErrorUserBagStatu>(_onPacketArrived);
		NetManager.Instance.Register<GC_ErrorMoneyExceedLimit>(_onPacketArrived);
		NetManager.Instance.Register<GC_ErrorGoldExceedLimit>(_onPacketArrived);
		
	}

	/// <summary>
	/// Clears the cached history so a later session starts with empty lists. The unregister set
	/// must match Initialize, or a stale handler stays bound.
	/// </summary>
	public void Uninitialize()
	{
		selfmpawnInfo.Clear();
		selfpaymentInfo.Clear();
		NetManager.Instance.Unregister<GC_UpdatePlayerGold>();
		NetManager.Instance.Unregister<GC_UpdateDeltaGold>();
		NetManager.Instance.Unregister<GC_UpdatePlayerMoney>();
		NetManager.Instance.Unregister<GC_UpdateDeltaMoney>();
		NetManager.Instance.Unregister<GC_UpdatePlayerLiveness>();
		NetManager.Instance.Unregister<msg_ImpawnViewPlayerDetail_GC>();
		NetManager.Instance.Unregister<msg_PaymentHistory_GC>();
		NetManager.Instance.Unregister<GC_ErrorUserBagStatu>();
		NetManager.Instance.Unregister<GC_ErrorMoneyExceedLimit>();
		NetManager.Instance.Unregister<GC_ErrorGoldExceedLimit>();
	}

	///
	/// Initialize the player info.
	/// 
	/// The player info.
	/// _info.
	[NoToLua]
	public void InitializePlayerInfo(PlayerInfo _info)
	{
		// PlayerInfo is a class instance, since the handlers assign its members through the
		// property. Every update therefore changes the same object that callers hold.
		this.PlayerInfo = _info;
	}

	#region OnPacketArrived

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_UpdatePlayerGold _msg)
	{
		// The server's absolute value replaces local gold. Convert.ToUInt32 throws
		// OverflowException for a value outside the uint range.
		this.PlayerInfo.Gold = Convert.ToUInt32(_msg.GoldNow);
		SignalSystem.FireSignal(SignalId.Gold_Update, this.PlayerInfo.Gold);
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_UpdateDeltaGold _msg)
	{
		// The unsigned gold takes the magnitude of the signed delta. For example, 50 adds 50 and
		// -30 subtracts 30. A delta of 0 takes the else branch and subtracts nothing.
		if(_msg.DeltaGold > 0)
		{
			this.PlayerInfo.Gold += Convert.ToUInt32(Math.Abs(_msg.DeltaGold));
		}
		else
		{
			this.PlayerInfo.Gold -= Convert.ToUInt32(Math.Abs(_msg.DeltaGold));
		}
		SignalSystem.FireSignal(SignalId.Gold_Update, this.PlayerInfo.Gold);
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_UpdatePlayerMoney _msg)
	{
		this.PlayerInfo.Money = Convert.ToUInt64(_msg.iMoneyNow);
		SignalSystem.FireSignal(SignalId.Money_Update, this.PlayerInfo.Money);
		SignalSystem.FireSignal(SignalId.Bet_Money_Update);
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_UpdateDeltaMoney _msg)
	{
		if (_msg.plus)
		{
			this.PlayerInfo.Money += _msg.DeltaMoney;
		}
		else
		{
			//情分使用，金额不足扣除归0。
			long tempdelte = -(long)_msg.DeltaMoney;
			// Floors the balance at zero instead of letting it go below. For example, Money 100
			// with tempdelte -150 sums to -50, so Money becomes 0.
			if((long)this.PlayerInfo.Money + tempdelte > 0)
				this.PlayerInfo.Money -= _msg.DeltaMoney;
			else
				this.PlayerInfo.Money = 0;
		}

		switch (_msg.Reason)
		{
			// Only the sign-in reason shows a dialog, which includes the delta amount. Other
			// reasons change the balance without any prompt.
			case MoneyFlowSignIn:
			{
				UnityLuaUtils.ShowSingleMsgBoxWithTitle(
					UnityLuaUtils.GetLocaleString("914",_msg.DeltaMoney),
					UnityLuaUtils.GetLocaleString("203"),
					null,
					null,
					UnityLuaUtils.GetLocaleString("209"));	
			}
				break;
		}


		SignalSystem.FireSignal(SignalId.Money_Update, this.PlayerInfo.Money);
		// Fires on both absolute and delta money updates, so bet views refresh either way.
		SignalSystem.FireSignal(SignalId.Bet_Money_Update);
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_UpdatePlayerLiveness _msg)
	{
		this.PlayerInfo.Liveness = Convert.ToUInt64(_msg.Liveness);

		// The reward dialog shows the new liveness total, not a delta, because the packet carries
		// only the total.
		if (_msg.Reason == LivenessRewardReason)
		{
			UnityLuaUtils.ShowSingleMsgBoxWithTitle(
				UnityLuaUtils.GetLocaleString("918",_msg.Liveness),
				UnityLuaUtils.GetLocaleString("203"),
				null,
				null,
				UnityLuaUtils.GetLocaleString("209"));	
		}
		SignalSystem.FireSignal(SignalId.Liveness_Update, this.PlayerInfo.Liveness);
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, msg_ImpawnViewPlayerDetail_GC _msg)
	{
		// Each reply replaces the list rather than adding to it. The copy count comes from
		// iImpawnCount, while the log prints the list's Count; a count of zero or less leaves the
		// list empty.
		selfmpawnInfo.Clear();
		Debug.Log("_onPacketArrived msg_ImpawnViewPlayerDetail_GC "+_msg.impawnInfo.Count);
		if (_msg.iImpawnCount > 0)
		{
			for (int i=0; i < _msg.iImpawnCount; i++ )
			{
				selfmpawnInfo.Add(_msg.impawnInfo[i]);
			}
		}
		// Fired after the list is fully rebuilt, so listeners reading it see the whole reply.
		SignalSystem.FireSignal(SignalId.Impawn_Update);
	}
	
	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, msg_PaymentHistory_GC _msg)
	{
		selfpaymentInfo.Clear();
		Debug.Log("_onPacketArrived msg_PaymentHistory_GC "+_msg.paymentInfo.Count);
		if (_msg.iPaymentCount > 0)
		{
			for (int i=0; i < _msg.iPaymentCount; i++ )
			{
				selfpaymentInfo.Add(_msg.paymentInfo[i]);
			}
		}
		SignalSystem.FireSignal(SignalId.Pay_Update);
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_ErrorUserBagStatu _msg)
	{
		// Closes any open box before opening the error box, so the two never stack. The button's
		// callback does nothing.
		UI_MsgBoxEx.CloseMsgBox();
		
		string m = UnityLuaUtils.GetLocaleString(2001);
		UI_MsgBoxEx.OpenMsgBox(string.Empty, m, new object[]{UnityLuaUtils.GetLocaleString(203), new UnityEngine.Events.UnityAction(() => { })});
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_ErrorMoneyExceedLimit _msg)
	{
		UI_MsgBoxEx.CloseMsgBox();
		
		string m = UnityLuaUtils.GetLocaleString(2002);
		UI_MsgBoxEx.OpenMsgBox(string.Empty, m, new object[]{ UnityLuaUtils.GetLocaleString(203), new UnityEngine.Events.UnityAction(() => { })});
	}

	private void _onPacketArrived(Int32 _stream_id, PacketType _packet_type, GC_ErrorGoldExceedLimit _msg)
	{
		UI_MsgBoxEx.CloseMsgBox();

		string m = UnityLuaUtils.GetLocaleString(2003);
		UI_MsgBoxEx.OpenMsgBox(string.Empty, m, new object[]{UnityLuaUtils.GetLocaleString(203), new UnityEngine.Events.UnityAction(() => { })});
	}
	#endregion


	/// <summary>
	/// The reply arrives later in the payment history handler, which replaces selfpaymentInfo and
	/// fires Pay_Update. PlayerInfo must already be set.
	/// </summary>
	public void PayMessageGetPayinfoAll(ulong TargetPlayerID)
	{
		Debug.Log("PayMessageGetPayinfoAll TargetPlayerID "+TargetPlayerID);
		msg_PaymentHistory_CG msg = new msg_PaymentHistory_CG();
		msg.PlayerID = this.PlayerInfo.PlayerID;
		msg.iTargetPlayerID = TargetPlayerID;
		NetManager.Instance.SendMsg(msg);
	}

	/// <summary>
	/// The reply arrives later in the pledge detail handler, which replaces selfmpawnInfo and fires
	/// Impawn_Update.
	/// </summary>
	public void BetMessageGetBetinfoAll(ulong TargetPlayerID)
	{
		Debug.Log("PayMessageGetPayinfoAll TargetPlayerID "+TargetPlayerID);
		msg_ImpawnViewPlayerDetail_CG msg = new msg_ImpawnViewPlayerDetail_CG();
		msg.PlayerID = this.PlayerInfo.PlayerID;
		msg.iTargetID = TargetPlayerID;
		NetManager.Instance.SendMsg(msg);
	}

	/// <summary>
	/// A _type of 0 selects the pledge list; any other value selects payments.
	/// </summary>
	public int GetBetPayinfoCount(int _type)
	{
		if (_type == 0)
				return selfmpawnInfo.Count;
		return selfpaymentInfo.Count;
	}

	public SPaymentInfo GetPayinfo(int index)
	{
		// Returns null at or past the end, so callers can loop until null.
		if (index < selfpaymentInfo.Count)
		{
            return selfpaymentInfo[index];
		}
		else
		{
			return null;
		}
	}

	public SRoomImpawnInfo GetImpawninfo(int index)
	{
		Debug.Log("SRoomImpawnInfo index "+index);
		if (index < selfmpawnInfo.Count)
		{
			return selfmpawnInfo[index];
		}
		else
		{
			return null;
		}
	}
}
