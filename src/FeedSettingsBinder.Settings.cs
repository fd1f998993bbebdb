/*
 * The Attach overloads store a channel or a feed in separate fields, and attaching one never
 * clears the other.
 */
using RSSWinApp;

public sealed partial class FeedSettingsBinder {
    public sealed partial class FeedSettings {
        public void Attach (XmlChannel value) {
            channel = value;
        }

        public void Attach (XmlFeed value) {
            feed = value;
        }
    }
}
