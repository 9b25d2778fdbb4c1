/*
 * Pairs a byte channel index with an alias, and neither property raises change notifications.
 */
namespace QUAMEVIA.Presenter
  {
    public class ChannelData
      {
        public byte ChannelIx { get; set; }
        public string ChannelAlias { get; set; }

        public ChannelData(byte ix, string name) { ChannelIx = ix; ChannelAlias = name; }
      }
  }
