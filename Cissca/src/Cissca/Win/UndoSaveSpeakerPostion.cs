/*
 * Stores one coordinate as three floats, used both for a speaker's own position and for each
 * target point; all three default to 0.
 */
namespace Cissca.Win
{
    class UndoSaveSpeakerPostion
    {
        private float _X;
        public float X
        {
            get { return _X; }
            set { _X = value; }
        }

        private float _Y;
        public float Y
        {
            get { return _Y; }
            set { _Y = value; }
        }

        private float _Z;
        public float Z
        {
            get { return _Z; }
            set { _Z = value; }
        }
    }
}
