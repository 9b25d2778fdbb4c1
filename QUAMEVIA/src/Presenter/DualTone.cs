/*
 * Holds a named pair of tone frequencies plus a command string. The constructor takes the alias
 * first, then both frequencies, then the commands.
 */
namespace QUAMEVIA.Presenter
  {
    public class DualTone
      {
        public ushort Freq1 { get; set; }
        public ushort Freq2 { get; set; }
        public string Commands { get; set; }
        public string Alias { get; set; }

        public DualTone(string alias, ushort f1, ushort f2, string cmd)
          {
            Alias = alias;
            Freq1 = f1;
            Freq2 = f2;
            Commands = cmd;
          }
      }
  }
