/*
 * Holds one saved speaker group as an ordered list of UndoSaveSpeaker entries, starting empty.
 */
using System.Collections.Generic;

namespace Cissca.Win
{
    class UndoSaveGroup
    {
        public List<UndoSaveSpeaker> SpeakerData
        {
            get { return _SpeakerData; }
            set { _SpeakerData = value; }
        }

        private List<UndoSaveSpeaker> _SpeakerData = new List<UndoSaveSpeaker>();
    }
}
