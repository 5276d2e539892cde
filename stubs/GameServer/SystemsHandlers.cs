// Stand-in game server (part of it): the requests of the client's game systems. Chat is relayed
// to the room, to the private partner or to the hall; friend and black lists, mail boxes, the bag
// and the payment history are kept per player (Player.Data); transfers and sales to the shop move
// money and props; a player's bet details are
// gathered from the rooms' games (RoomHandlers); the invite setting is stored in the player's
// info, the push setting in Player.Data. At login the player gets the prop kinds, its bag, the
// shop's offers and the first page of its mail. RaceStarted sends the race prompt to every player online.
using System;
using System.Collections.Generic;
using System.Linq;
using Belralor.Network;

namespace GameServer
{
    public static class SystemsHandlers
    {
        /// <summary>Mails per page of a mail box.</summary>
        public const int MailPageSize = 10;
        /// <summary>Money change reasons the stand-in gives (3 would be the sign-in bonus).</summary>
        public const byte ReasonPayment = 10;
        public const byte ReasonShop = 11;
        /// <summary>GC_PaymentMoney.Result: done, no such receiver, not enough money.</summary>
        public const byte PayOK = 0, PayNoReceiver = 1, PayNoMoney = 2;

        /// <summary>A mail: its header as the lists show it, and its text.</summary>
        public class Mail
        {
            public ShortMessageBaseInfo Head;
            public string Content;
        }

        public static void Register(Server _server)
        {
            // The kinds of props and the shop's offers, one set per server.
            List<ItemAttr> attrs = new List<ItemAttr>();
            List<SaleItem> sales = new List<SaleItem>();
            for (byte i = 0; i < 4; i++)
            {
                ItemAttr attr = new ItemAttr();
                attr.PropID = (ulong)(i + 1);
                attr.Type = i;
                attrs.Add(attr);
                SaleItem sale = new SaleItem();
                sale.SaleID = (ulong)(i + 1);
                sale.PropID = attr.PropID;
                sale.Count = 20;
                sale.Price = (ulong)(100 * (i + 1));
                sales.Add(sale);
            }
            ulong nextMailId = 1;

            _server.LoggedIn += session => OnLoggedIn(session, attrs, sales);

            _server.On<CG_ChatMsg>(Chat);
            _server.On<CG_GetFriendList>((session, msg) =>
            {
                SendFriends(session, 0);
                SendFriends(session, 1);
            });
            _server.On<CG_AddFriend>((session, msg) =>
            {
                Player target = _server.FindPlayer(msg.FriendID);
                List<ulong> list = Ids(session.Player, msg.Flag);
                if (target != null && target != session.Player && !list.Contains(target.Id))
                    list.Add(target.Id);
                SendFriends(session, msg.Flag);
            });
            _server.On<CG_DeleteFriend>((session, msg) =>
            {
                Ids(session.Player, msg.Flag).Remove(msg.FriendID);
                SendFriends(session, msg.Flag);
            });
            _server.On<CG_ViewPlayerInfo>((session, msg) =>
            {
                Player target = _server.FindPlayer(msg.TargetPlayerID);
                if (target == null)
                    return;
                GC_ViewPlayerInfo reply = new GC_ViewPlayerInfo();
                reply.playerInfo = target.Info;
                session.Send(reply);
            });

            _server.On<CG_PaymentQuery>((session, msg) =>
            {
                Player target = FindByName(_server, msg.TargetPlayerName);
                GC_PaymentQuery reply = new GC_PaymentQuery();
                reply.TargetPlayerName = target == null ? string.Empty : target.Info.PlayerName;
                reply.iMoney = session.Player.Info.Money;
                session.Send(reply);
            });
            _server.On<CG_PaymentMoney>(Pay);
            _server.On<msg_PaymentHistory_CG>((session, msg) =>
            {
                Player target = _server.FindPlayer(msg.iTargetPlayerID) ?? session.Player;
                msg_PaymentHistory_GC reply = new msg_PaymentHistory_GC();
                reply.iTargetPlayerID = target.Id;
                reply.paymentInfo = Payments(target).ToList();
                reply.iPaymentCount = (short)reply.paymentInfo.Count;
                session.Send(reply);
            });
            _server.On<msg_ImpawnViewPlayerDetail_CG>(BetDetail);

            _server.On<SendMailMessage>((session, msg) => SendMail(session, msg, nextMailId++));
            _server.On<msg_MessageGetSentAll_CG>((session, msg) =>
                SendMailPage(session, Get<List<Mail>>(session.Player, "sent"), 0, true));
            _server.On<msg_MessageNextPage_CG>((session, msg) =>
                SendMailPage(session, Get<List<Mail>>(session.Player, msg.bServer ? "sent" : "inbox"), msg.iLastMessageID, msg.bServer));
            _server.On<msg_MessageRead_CG>((session, msg) =>
            {
                Mail mail = Get<List<Mail>>(session.Player, "inbox").Concat(Get<List<Mail>>(session.Player, "sent"))
                    .FirstOrDefault(m => m.Head.iMessageID == msg.iMessageID);
                if (mail == null)
                    return;
                mail.Head.cRead = 0;
                msg_MessageRead_GC reply = new msg_MessageRead_GC();
                reply.iMessageID = mail.Head.iMessageID;
                reply.szSender = mail.Head.szSender;
                reply.stSendTime = mail.Head.stSendTime;
                reply.szTitle = mail.Head.szTitle;
                reply.szContent = mail.Content;
                session.Send(reply);
            });
            _server.On<msg_MessageDelete_CG>((session, msg) =>
            {
                Get<List<Mail>>(session.Player, "inbox").RemoveAll(m => msg.iMessageID.Contains(m.Head.iMessageID));
                Get<List<Mail>>(session.Player, "sent").RemoveAll(m => msg.iMessageID.Contains(m.Head.iMessageID));
            });

            _server.On<CG_UseProps>((session, msg) =>
            {
                List<BagUsePropItem> used = msg.PropItems.Take(msg.PropItemsCount).ToList();
                bool ok = used.All(use => Take(session.Player, use.PropID, use.Count));
                GC_UseProps reply = new GC_UseProps();
                reply.Result = (byte)(ok ? 0 : 1);
                reply.RoomID = msg.RoomID;
                reply.DestPlayerID = msg.DestPlayerID;
                reply.PropItemsCount = (byte)used.Count;
                reply.PropItems = used;
                session.Send(reply);
                SendBag(session, 0);
            });
            _server.On<CG_UserSaleToSystem>((session, msg) =>
            {
                ulong earned = 0;
                foreach (PropItem item in msg.Items.Take((int)msg.SaleItemCount))
                {
                    SaleItem sale = sales.FirstOrDefault(s => s.PropID == item.PropID);
                    if (sale != null && Take(session.Player, item.PropID, item.Count))
                        earned += sale.Price / 2 * (ulong)item.Count;
                }
                SendBag(session, 0);
                if (earned > 0)
                    ChangeMoney(session.Player, earned, true, ReasonShop, 0);
            });

            _server.On<CG_SettingUpdateCanInvite>((session, msg) =>
            {
                session.Player.Info.CanInvite = msg.CanInvite;
                GC_SettingUpdateCanInvite reply = new GC_SettingUpdateCanInvite();
                reply.PlayerID = session.Player.Id;
                reply.CanInvite = session.Player.Info.CanInvite;
                session.Send(reply);
            });
            // The push setting (sent when the app goes to the background) is kept with the player.
            _server.On(typeof(MessageBase).Assembly.GetType("Belralor.Network.CG_SettingUpdatePush"), (session, msg) =>
            {
                if (session.Player != null)
                    session.Player.Data["push"] = msg.GetType().GetField("push").GetValue(msg);
            });
        }

        /// <summary>
        /// Tells every player online that the race in _room has begun (GC_RaceTips).
        /// </summary>
        public static void RaceStarted(Server _server, Room _room)
        {
            GC_RaceTips tips = new GC_RaceTips();
            tips.RoomID = _room.Id;
            _server.Broadcast(tips);
        }

        /// <summary>
        /// What a handler file keeps for the player under _key, made empty on first use.
        /// </summary>
        public static T Get<T>(Player _player, string _key) where T : new()
        {
            object value;
            if (!_player.Data.TryGetValue(_key, out value))
            {
                value = new T();
                _player.Data[_key] = value;
            }
            return (T)value;
        }

        private static void OnLoggedIn(Session _session, List<ItemAttr> _attrs, List<SaleItem> _sales)
        {
            GC_GetItemAttr attrs = new GC_GetItemAttr();
            attrs.TotalCount = (uint)_attrs.Count;
            attrs.ItemsCount = attrs.TotalCount;
            attrs.ItemsAttr = _attrs;
            _session.Send(attrs);

            GC_GetItems items = new GC_GetItems();
            items.PlayerID = _session.Player.Id;
            items.PropItems = Bag(_session.Player);
            items.PropItemsCount = items.PropItems.Count;
            _session.Send(items);

            GC_GetAllSales all = new GC_GetAllSales();
            all.TotalCount = (uint)_sales.Count;
            all.SaleItemCount = all.TotalCount;
            all.SaleItem = _sales;
            _session.Send(all);

            SendMailPage(_session, Get<List<Mail>>(_session.Player, "inbox"), 0, false);
        }

        #region Chat

        /// <summary>
        /// Room chat goes to the room named by TypeData, private chat to the player TypeData names
        /// (unless the sender is on that player's black list) and back to the sender, other chat to
        /// everyone online.
        /// </summary>
        private static void Chat(Session _session, CG_ChatMsg _msg)
        {
            Server server = _session.Server;
            GC_ChatMsg chat = new GC_ChatMsg();
            chat.PlayerID = _session.Player.Id;
            chat.ChatType = _msg.ChatType;
            chat.TypeData = _msg.TypeData;
            chat.ChatStyle = _msg.ChatStyle;
            chat.ChatLen = _msg.ChatLen;
            chat.Chat = _msg.Chat;
            switch ((EChatType)_msg.ChatType)
            {
                case EChatType.CHAT_ROOM:
                    Room room = server.GetRoom((int)_msg.TypeData);
                    if (room != null && room.Members.Contains(_session.Player))
                        server.Broadcast(room, chat);
                    break;
                case EChatType.CHAT_PRIVATE:
                    Player target = server.FindPlayer(_msg.TypeData);
                    if (target == null)
                        return;
                    if (target.Online && !Ids(target, 1).Contains(_session.Player.Id))
                        target.Session.Send(chat);
                    if (target != _session.Player)
                        _session.Send(chat);
                    break;
                default:
                    server.Broadcast(chat);
                    break;
            }
        }

        #endregion

        #region Friends

        /// <summary>
        /// The player's friends (Flag 0) or black list (Flag 1).
        /// </summary>
        private static List<ulong> Ids(Player _player, byte _flag)
        {
            return Get<List<ulong>>(_player, _flag == 0 ? "friends" : "blacklist");
        }

        private static void SendFriends(Session _session, byte _flag)
        {
            GC_GetFriendList list = new GC_GetFriendList();
            list.Flag = _flag;
            list.FriendInfo = new List<FriendInfo>();
            foreach (ulong id in Ids(_session.Player, _flag))
            {
                Player player = _session.Server.FindPlayer(id);
                if (player == null)
                    continue;
                FriendInfo friend = new FriendInfo();
                friend.PlayerID = id;
                friend.PlayerName = player.Info.PlayerName;
                list.FriendInfo.Add(friend);
            }
            list.Count = (short)list.FriendInfo.Count;
            _session.Send(list);
        }

        private static Player FindByName(Server _server, string _name)
        {
            return _server.Players.Values.FirstOrDefault(p => p.Info.PlayerName == _name);
        }

        #endregion

        #region Money

        private static List<SPaymentInfo> Payments(Player _player)
        {
            return Get<List<SPaymentInfo>>(_player, "payments");
        }

        /// <summary>
        /// Changes the player's money and, if it is online, tells it the change.
        /// </summary>
        private static void ChangeMoney(Player _player, ulong _delta, bool _plus, byte _reason, ulong _requestUUID)
        {
            _player.Info.Money = _plus ? _player.Info.Money + _delta : _player.Info.Money - _delta;
            if (!_player.Online)
                return;
            GC_UpdateDeltaMoney update = new GC_UpdateDeltaMoney();
            update.Reason = _reason;
            update.DeltaMoney = _delta;
            update.plus = _plus;
            update.RequestUUID = _requestUUID;
            _player.Session.Send(update);
        }

        private static void Pay(Session _session, CG_PaymentMoney _msg)
        {
            Player sender = _session.Player;
            Player receiver = FindByName(_session.Server, _msg.Receiver);
            GC_PaymentMoney reply = new GC_PaymentMoney();
            reply.Receiver = _msg.Receiver;
            reply.Money = _msg.Money;
            if (receiver == null || receiver == sender)
                reply.Result = PayNoReceiver;
            else if (sender.Info.Money < _msg.Money)
                reply.Result = PayNoMoney;
            else
            {
                reply.Result = PayOK;
                ChangeMoney(sender, _msg.Money, false, ReasonPayment, _msg.RequestUUID);
                ChangeMoney(receiver, _msg.Money, true, ReasonPayment, _msg.RequestUUID);
                SPaymentInfo record = new SPaymentInfo();
                record.iSenderID = sender.Id;
                record.iReceiverID = receiver.Id;
                record.szSenderPlayer = sender.Info.PlayerName;
                record.szReceiverPlayer = receiver.Info.PlayerName;
                record.iMoney = _msg.Money;
                record.datetime = Lobby.Now();
                Payments(sender).Add(record);
                Payments(receiver).Add(record);
            }
            _session.Send(reply);
        }

        /// <summary>
        /// The target's bets in the rooms' games, one entry per room, section and side, with the
        /// totals bet on each side of that section.
        /// </summary>
        private static void BetDetail(Session _session, msg_ImpawnViewPlayerDetail_CG _msg)
        {
            Player target = _session.Server.FindPlayer(_msg.iTargetID) ?? _session.Player;
            msg_ImpawnViewPlayerDetail_GC reply = new msg_ImpawnViewPlayerDetail_GC();
            reply.iPlayerID = target.Id;
            reply.impawnInfo = new List<SRoomImpawnInfo>();
            foreach (Room room in _session.Server.Rooms.Values.Where(r => r.Data.ContainsKey("game")))
            {
                List<msg_Impawn_GC> bets = RoomHandlers.GameOf(room).Bets;
                foreach (var group in bets.Where(b => b.iPlayerID == target.Id).GroupBy(b => new { b.cSectionID, b.cIsBlack }))
                {
                    SRoomImpawnInfo info = new SRoomImpawnInfo();
                    info.iRoomID = room.Id;
                    info.cSectionID = group.Key.cSectionID;
                    info.cRoomType = room.Info.RoomType;
                    info.bImpawnBlack = group.Key.cIsBlack != 0;
                    info.szImpawnPlayer = target.Info.PlayerName;
                    info.u64ImpawnTotal = (ulong)group.Sum(b => (decimal)b.iMoney);
                    IEnumerable<msg_Impawn_GC> section = bets.Where(b => b.cSectionID == group.Key.cSectionID);
                    info.u64BlackBonusTotal = (ulong)section.Where(b => b.cIsBlack != 0).Sum(b => (decimal)b.iMoney);
                    info.u64WhiteBonusTotal = (ulong)section.Where(b => b.cIsBlack == 0).Sum(b => (decimal)b.iMoney);
                    reply.impawnInfo.Add(info);
                }
            }
            reply.iImpawnCount = (short)reply.impawnInfo.Count;
            _session.Send(reply);
        }

        #endregion

        #region Mail

        private static void SendMail(Session _session, SendMailMessage _msg, ulong _id)
        {
            Player receiver = FindByName(_session.Server, _msg.receiverAddress);
            if (receiver == null)
                return;
            Mail mail = new Mail();
            mail.Head = new ShortMessageBaseInfo();
            mail.Head.iMessageID = _id;
            mail.Head.stSendTime = Lobby.Now();
            mail.Head.cRead = 1;
            mail.Head.szSender = _session.Player.Info.PlayerName;
            mail.Head.szTitle = _msg.mailTitle;
            mail.Content = _msg.mailContent;
            Get<List<Mail>>(receiver, "inbox").Insert(0, mail);
            Get<List<Mail>>(_session.Player, "sent").Insert(0, new Mail { Head = Copy(mail.Head), Content = mail.Content });

            msg_MessageSend_GC sent = new msg_MessageSend_GC();
            sent.iMessageID = _id;
            sent.szSender = mail.Head.szSender;
            sent.stSendTime = mail.Head.stSendTime;
            sent.szTitle = mail.Head.szTitle;
            sent.szContent = mail.Content;
            _session.Send(sent);

            if (receiver.Online)
            {
                msg_MessageNotify_GC notify = new msg_MessageNotify_GC();
                notify.messageBase = mail.Head;
                receiver.Session.Send(notify);
            }
        }

        private static ShortMessageBaseInfo Copy(ShortMessageBaseInfo _head)
        {
            ShortMessageBaseInfo copy = new ShortMessageBaseInfo();
            copy.iMessageID = _head.iMessageID;
            copy.stSendTime = _head.stSendTime;
            copy.cRead = 0;
            copy.szSender = _head.szSender;
            copy.szTitle = _head.szTitle;
            return copy;
        }

        /// <summary>
        /// The next page of a box (newest first) after the mail _lastId, or the first page for 0.
        /// </summary>
        private static void SendMailPage(Session _session, List<Mail> _box, ulong _lastId, bool _sent)
        {
            List<ShortMessageBaseInfo> page = _box.Where(m => _lastId == 0 || m.Head.iMessageID < _lastId)
                .Take(MailPageSize).Select(m => m.Head).ToList();
            if (_sent)
            {
                msg_MessageGetSentAll_GC reply = new msg_MessageGetSentAll_GC();
                reply.iCount = (uint)page.Count;
                reply.messageBaseInfo = page;
                _session.Send(reply);
            }
            else
            {
                msg_MessageGetAll_GC reply = new msg_MessageGetAll_GC();
                reply.iCount = page.Count;
                reply.messageBaseInfo = page;
                _session.Send(reply);
            }
        }

        #endregion

        #region Props and shop

        /// <summary>
        /// The player's bag; a new player starts with two props of the first kind and one of the
        /// second.
        /// </summary>
        private static List<PropItem> Bag(Player _player)
        {
            object value;
            if (!_player.Data.TryGetValue("bag", out value))
            {
                value = new List<PropItem>
                {
                    new PropItem { PropID = 1, Count = 2 },
                    new PropItem { PropID = 2, Count = 1 },
                };
                _player.Data["bag"] = value;
            }
            return (List<PropItem>)value;
        }

        /// <summary>
        /// Takes _count props of a kind out of the bag if it holds that many.
        /// </summary>
        private static bool Take(Player _player, ulong _propId, int _count)
        {
            List<PropItem> bag = Bag(_player);
            PropItem item = bag.FirstOrDefault(i => i.PropID == _propId);
            if (item == null || _count <= 0 || item.Count < _count)
                return false;
            item.Count -= _count;
            if (item.Count == 0)
                bag.Remove(item);
            return true;
        }

        private static void SendBag(Session _session, byte _reason)
        {
            GC_UpdateItems update = new GC_UpdateItems();
            update.PlayerID = _session.Player.Id;
            update.PropItems = Bag(_session.Player).Select(i => new PropItem { PropID = i.PropID, Count = i.Count }).ToList();
            update.PropItemsCount = update.PropItems.Count;
            update.Reason = _reason;
            _session.Send(update);
        }

        #endregion
    }
}
