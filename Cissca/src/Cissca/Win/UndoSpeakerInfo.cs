/*
 * Pairs a ToolSpeakers value with an integer ModifyCount; UndoDetail's constructors leave both at
 * their defaults, with ModifyCount 0.
 */
namespace Cissca.Win
{
    class UndoSpeakerInfo
    {
        private ToolSpeakers _SpeakerType;
        public ToolSpeakers SpeakerType
        {
            get { return _SpeakerType; }
            set { _SpeakerType = value;}
        }

        private int _ModifyCount;
        public int ModifyCount
        {
            get { return _ModifyCount; }
            set { _ModifyCount = value; }
        }
    }
}
