namespace Welvavo.formatki.DropShipping
{
    /// <summary>Texts shared by the drop-shipping windows.</summary>
    public static class Action
    {
        /// <summary>The caption of their message boxes.</summary>
        public static string MsgCaption { get { return "Drop Shipping"; } }
    }
}
