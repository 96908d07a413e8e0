/*
 * Holds one saved speaker: its own position plus its target positions in source order. Both
 * members start as new objects, so fresh instances can be filled without null checks.
 */
using System.Collections.Generic;

namespace Cissca.Win
{
    class UndoSaveSpeaker
    {
        public UndoSaveSpeakerPostion GlobalPos
        {
            get { return _GlobalPos; }
            set { _GlobalPos = value; }
        }

        public List<UndoSaveSpeakerTarget> TargetData
        {
            get { return _TargetData; }
            set { _TargetData = value; }
        }

        private UndoSaveSpeakerPostion _GlobalPos = new UndoSaveSpeakerPostion();
        private List<UndoSaveSpeakerTarget> _TargetData = new List<UndoSaveSpeakerTarget>();
    }
}
