/*
 * Captures an undo snapshot of the speaker layout. The array constructor walks the ceiling,
 * surface and subwoofer group arrays and rebuilds each one as a list of UndoSaveGroup objects.
 * Each group holds UndoSaveSpeaker entries, and each speaker has a position and a list of target
 * positions. Only the X, Y and Z coordinates are carried over, into newly created objects, so the
 * snapshot does not share position objects with the live speakers. The three copy methods do the
 * same nested walk, one per source group type, and keep input order at every level. Neither
 * constructor fills SpeakerInfo.
 */
using System.Collections.Generic;

namespace Cissca.Win
{
    class UndoDetail
    {
        /// <summary>
        /// Snapshot of the ceiling groups: one UndoSaveGroup per source group, in the order of the
        /// source array.
        /// </summary>
        public List<UndoSaveGroup> CeilingData
        {
            get { return _CeilingData; }
            set { _CeilingData = value; }
        }

        public List<UndoSaveGroup> SurfaceData
        {
            get { return _SurfaceData; }
            set { _SurfaceData = value; }
        }

        public List<UndoSaveGroup> SubwooferData
        {
            get { return _SubwooferData; }
            set { _SubwooferData = value; }
        }

        /// <summary>
        /// Starts as a fresh UndoSpeakerInfo with default values; neither constructor sets it, so
        /// callers must assign it separately.
        /// </summary>
        public UndoSpeakerInfo SpeakerInfo
        {
            get { return _SpeakerInfo; }
            set { _SpeakerInfo = value; }
        }

        /// <summary>
        /// Initialized to empty lists, so a snapshot made with the parameterless constructor has no
        /// null collections.
        /// </summary>
        private List<UndoSaveGroup> _CeilingData = new List<UndoSaveGroup>();
        private List<UndoSaveGroup> _SurfaceData = new List<UndoSaveGroup>();
        private List<UndoSaveGroup> _SubwooferData = new List<UndoSaveGroup>();

        private UndoSpeakerInfo _SpeakerInfo = new UndoSpeakerInfo();

        /// <summary>
        /// Leaves all three lists empty and SpeakerInfo at its defaults; data can then be assigned
        /// through the setters.
        /// </summary>
        public UndoDetail()
        {

        }

        /// <summary>
        /// Each array must be non-null, because the copy methods enumerate it with foreach; an
        /// empty array yields an empty list. The returned lists replace the empty lists set by the
        /// field initializers.
        /// </summary>
        public UndoDetail(CisscaLogic.CeilingSpeakerGroup[] ceilingGroups, 
                          CisscaLogic.SurfaceSpeakerGroup[] surfaceGroups,
                          CisscaLogic.SubwooferGroup[] subwooferGroups)
        {
            _CeilingData = CopyCeilingGroup(ceilingGroups);
            _SurfaceData = CopySurfaceGroup(surfaceGroups);
            _SubwooferData = CopySubwooferGroup(subwooferGroups);
        }

        /// <summary>
        /// Builds the list by adding a new element and then filling it through its index, so i, j
        /// and z must be advanced after each element is finished to keep pointing at the last one
        /// added. For example, two ceiling groups with 3 and 1 speakers give a list of two groups
        /// whose SpeakerData counts are 3 and 1.
        /// </summary>
        private List<UndoSaveGroup> CopyCeilingGroup(CisscaLogic.CeilingSpeakerGroup[] group)
        {
            List<UndoSaveGroup> undoGroups = new List<UndoSaveGroup>();
            int i = 0;

            foreach (CisscaLogic.CeilingSpeakerGroup item in group)
            {
                //Add a group
                undoGroups.Add(new UndoSaveGroup());

                //Add speaker
                int j = 0;

                foreach (CisscaLogic.SpeakerItem speaker in item.Speakers)
                {
                    undoGroups[i].SpeakerData.Add(new UndoSaveSpeaker());

                    // Assigns a new position object before copying the coordinates, so the stored
                    // values stay independent of the speaker's own GlobalPos.
                    undoGroups[i].SpeakerData[j].GlobalPos = new UndoSaveSpeakerPostion();
                    undoGroups[i].SpeakerData[j].GlobalPos.X = speaker.GlobalPos.X;
                    undoGroups[i].SpeakerData[j].GlobalPos.Y = speaker.GlobalPos.Y;
                    undoGroups[i].SpeakerData[j].GlobalPos.Z = speaker.GlobalPos.Z;

                    int z = 0;

                    foreach (CisscaLogic.SpeakerTarget target in speaker.Targets)
                    {
                        //Add target
                        undoGroups[i].SpeakerData[j].TargetData.Add(new UndoSaveSpeakerTarget());
                        // Relies on UndoSaveSpeakerTarget creating its PostionTargetPos in a field
                        // initializer; without that, these assignments would throw a
                        // NullReferenceException.
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.X = target.TargetPoint.X;
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.Y = target.TargetPoint.Y;
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.Z = target.TargetPoint.Z;

                        z++;

                    }

                    j++;
                }
                i++;
            }

            return undoGroups;
        }

        /// <summary>
        /// Same nested copy as CopyCeilingGroup, applied to surface groups; only the source element
        /// type differs.
        /// </summary>
        private List<UndoSaveGroup> CopySurfaceGroup(CisscaLogic.SurfaceSpeakerGroup[] group)
        {
            List<UndoSaveGroup> undoGroups = new List<UndoSaveGroup>();
            int i = 0;

            foreach (CisscaLogic.SurfaceSpeakerGroup item in group)
            {
                //Add a group
                undoGroups.Add(new UndoSaveGroup());

                //Add speaker
                int j = 0;

                foreach (CisscaLogic.SpeakerItem speaker in item.Speakers)
                {
                    undoGroups[i].SpeakerData.Add(new UndoSaveSpeaker());

                    undoGroups[i].SpeakerData[j].GlobalPos = new UndoSaveSpeakerPostion();
                    undoGroups[i].SpeakerData[j].GlobalPos.X = speaker.GlobalPos.X;
                    undoGroups[i].SpeakerData[j].GlobalPos.Y = speaker.GlobalPos.Y;
                    undoGroups[i].SpeakerData[j].GlobalPos.Z = speaker.GlobalPos.Z;

                    int z = 0;

                    foreach (CisscaLogic.SpeakerTarget target in speaker.Targets)
                    {
                        //Add target
                        undoGroups[i].SpeakerData[j].TargetData.Add(new UndoSaveSpeakerTarget());
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.X = target.TargetPoint.X;
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.Y = target.TargetPoint.Y;
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.Z = target.TargetPoint.Z;

                        z++;

                    }

                    j++;
                }
                i++;
            }

            return undoGroups;
        }

        /// <summary>
        /// Same nested copy for subwoofer groups; the array constructor stores the result as
        /// SubwooferData.
        /// </summary>
        private List<UndoSaveGroup> CopySubwooferGroup(CisscaLogic.SubwooferGroup[] group)
        {
            List<UndoSaveGroup> undoGroups = new List<UndoSaveGroup>();
            int i = 0;

            foreach (CisscaLogic.SubwooferGroup item in group)
            {
                //Add a group
                undoGroups.Add(new UndoSaveGroup());

                //Add speaker
                int j = 0;

                foreach (CisscaLogic.SpeakerItem speaker in item.Speakers)
                {
                    undoGroups[i].SpeakerData.Add(new UndoSaveSpeaker());

                    undoGroups[i].SpeakerData[j].GlobalPos = new UndoSaveSpeakerPostion();
                    undoGroups[i].SpeakerData[j].GlobalPos.X = speaker.GlobalPos.X;
                    undoGroups[i].SpeakerData[j].GlobalPos.Y = speaker.GlobalPos.Y;
                    undoGroups[i].SpeakerData[j].GlobalPos.Z = speaker.GlobalPos.Z;

                    int z = 0;

                    foreach (CisscaLogic.SpeakerTarget target in speaker.Targets)
                    {
                        //Add target
                        undoGroups[i].SpeakerData[j].TargetData.Add(new UndoSaveSpeakerTarget());
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.X = target.TargetPoint.X;
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.Y = target.TargetPoint.Y;
                        undoGroups[i].SpeakerData[j].TargetData[z].PostionTargetPos.Z = target.TargetPoint.Z;

                        z++;

                    }

                    j++;
                }
                i++;
            }

            return undoGroups;

        }
    }
}
