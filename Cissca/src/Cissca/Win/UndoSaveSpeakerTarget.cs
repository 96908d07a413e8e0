/*
 * Wraps one saved target point; its position object exists from construction, and UndoDetail's
 * copy loops depend on that.
 */
namespace Cissca.Win
{
    class UndoSaveSpeakerTarget
    {
        public UndoSaveSpeakerPostion PostionTargetPos
        {
            get { return _TargetPos; }
            set { _TargetPos = value; }
        }

        private UndoSaveSpeakerPostion _TargetPos = new UndoSaveSpeakerPostion();
    }
}
