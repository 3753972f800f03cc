namespace Intel.Mobile.WiMAXCU.Common
{
    /// <summary>
    /// Hands named UI events, such as "WiMAXUI.OnWindowDragStart", to whoever subscribed.
    /// </summary>
    public static class Eventing
    {
        public delegate void UIEventDelegate(string eventName, object sender);
        public static event UIEventDelegate UIEvent;

        public static void GenerateUIEvent(string eventName, object sender)
        {
            UIEventDelegate handler = UIEvent;
            if (handler != null)
            {
                handler(eventName, sender);
            }
        }
    }
}
