using GalaSoft.MvvmLight.Messaging;

namespace WebSiteAdminTool.UI.Services.Messaging
{
    public class MessageManager
    {
        /// <summary>
        /// The token argument is not passed to the messenger, so registrations are untokened.
        /// </summary>
        public static void RegisterListener<T>(object recipient, object token, System.Action<T> action)
        {
            Messenger.Default.Register<T>(recipient, action);
        }

        public static void RegisterListener<T>(object recipient, System.Action<T> action)
        {
            RegisterListener<T>(recipient, null, action);
        }

        public static void SendMessage<T>(T content, object sender = null, object targetRecipient = null)
        {
            // The sender argument is not forwarded; only the content and the target recipient
            // reach the messenger.
            Messenger.Default.Send<T>(content, targetRecipient);
        }
    }
}
