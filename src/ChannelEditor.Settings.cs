/*
 * Passes a channel to the nested settings object, which keeps it in _value.
 */
using RSSWinApp;

public sealed partial class ChannelEditor
{
    public sealed partial class ChannelSettings
    {
        #region methods
        public void SetValue(XmlChannel value)
        {
            this._value = value;
        }
        #endregion
    }
}
