using System;
using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Messaging
{
    /// <summary>
    /// Wrapper over the MVVM Light default Messenger. Every sender and listener shares that one
    /// instance.
    /// </summary>
    public static class MessageManager
    {
        /// <summary>
        /// Sender and target travel inside the message itself (MessageBase), so only the message
        /// and the token reach the messenger.
        /// </summary>
        public static void SendMessage<T>(T message, object token = null)
            where T : MessageBase
        {
            // With a null token, the message reaches only listeners registered without a token.
            Messenger.Default.Send(message, token);
        }

        /// <summary>
        /// With a token, the listener receives only the messages sent with an equal token; a null
        /// token registers it without one.
        /// </summary>
        public static void RegisterListener<T>(object recipient, object token, System.Action<T> action)
            where T : MessageBase
        {
            Messenger.Default.Register<T>(recipient, token, action);
        }

        public static void RegisterListener<T>(object recipient, Action<T> action)
            where T : MessageBase
        {
            RegisterListener<T>(recipient, null, action);
        }


        /// <summary>
        /// Broadcasts a command as NotificationMessage&lt;CommandsEnum&gt;, with the enum name as
        /// the notification text.
        /// </summary>
        public static void Notify(CommandsEnum command, object sender = null)
        {
            NotificationMessage<CommandsEnum> notification 
                = new NotificationMessage<CommandsEnum>(sender, command, command.ToString());
            SendMessage(notification);
        }

        public static void ListenForNotifications(object recipient, Action<NotificationMessage<CommandsEnum>> action)
        {
            Messenger.Default.Register<NotificationMessage<CommandsEnum>>(recipient, action);
        }
    }
}
