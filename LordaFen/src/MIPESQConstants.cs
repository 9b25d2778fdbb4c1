/*
 * Numbers the two PESQ playback messages, so the group size is 2.
 */
namespace LordaFen
{
    public class MIPESQConstants
    {
        public const int PESQ_START_PLAY = 0;
        public const int PESQ_STOP_PLAY = 1;

        public const int GTYPE_PESQ_GROUP_SIZE = 2;
    }
}
