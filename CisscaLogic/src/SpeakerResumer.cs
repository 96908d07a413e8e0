/*
 * Takes a snapshot of a project's chosen models and its surface and subwoofer layout settings, and
 * later writes them back with Resume. Resume first restores the model IDs and pushes the speaker
 * change through Project.UpdateSpecifiedId. Only then does it restore the layout values and apply
 * their own update IDs, so the restored layout is what remains.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic
{
    class SpeakerResumer
    {
        public int clModelId;
        public int sfModelId;
        public float sfDistX;
        public float sfDistY;
        public float sfHeight;
        public float sfPan;
        public float sfTilt;
        public int sfLayout;

        public int swModelId;
        public int swLayoutH;
        public int swLayoutV;

        /// <summary>
        /// Reads through the same properties Resume writes, so each value round-trips through the
        /// same accessors.
        /// </summary>
        internal SpeakerResumer(Project project)
        {
            Speaker Speaker = project.Speaker;

            clModelId = Speaker.CeilingSpeaker.ModelId;

            sfModelId = Speaker.SurfaceSpeaker.ModelId;
            sfDistX = Speaker.SurfaceSpeaker.DistanceX;
            sfDistY = Speaker.SurfaceSpeaker.DistanceY;
            sfHeight = Speaker.SurfaceSpeaker.Height;
            sfPan = Speaker.SurfaceSpeaker.Pan;
            sfTilt = Speaker.SurfaceSpeaker.Tilt;
            sfLayout = Speaker.SurfaceSpeaker.LayoutType;

            swModelId = Speaker.Subwoofer.ModelId;
            swLayoutH = Speaker.Subwoofer.LayoutTypeH;
            swLayoutV = Speaker.Subwoofer.LayoutTypeV;
        }

        internal void Resume(Project project)
        {
            Speaker Speaker = project.Speaker;

            // IDs of 0 or below are skipped, leaving that genre's current model in place.
            if (clModelId > 0)
            {
                Speaker.CeilingSpeaker.ModelId = clModelId;
            }

            if (sfModelId > 0)
            {
                Speaker.SurfaceSpeaker.ModelId = sfModelId;
            }

            if (swModelId > 0)
            {
                Speaker.Subwoofer.ModelId = swModelId;
            }

            // ModelId is changed for self-resume
            if (Speaker.Subwoofer.CurrentModel != null)
            {
                // The vertical layout is derived from the model's Height text; any other text
                // leaves LayoutTypeV unchanged.
                if (Speaker.Subwoofer.CurrentModel.Height == "Ceiling")
                {
                    Speaker.Subwoofer.LayoutTypeV = SubwooferGroup.LAYOUT_CEILING;
                }

                if (Speaker.Subwoofer.CurrentModel.Height == "Floor")
                {
                    Speaker.Subwoofer.LayoutTypeV = SubwooferGroup.LAYOUT_FLOOR;
                }
            }

            // Applies the speaker change first, so that the layout values written below are not
            // replaced by it.
            project.UpdateSpecifiedId(Common.ID_EDIT_CHANGE_SPEAKER);

            // The surface layout is restored only when a surface model was restored too.
            if (sfModelId > 0)
            {
                // The snapshot is written back into the project after the update.
                Speaker.SurfaceSpeaker.DistanceX = sfDistX;
                Speaker.SurfaceSpeaker.DistanceY = sfDistY;
                Speaker.SurfaceSpeaker.Height = sfHeight;
                Speaker.SurfaceSpeaker.Pan = sfPan;
                Speaker.SurfaceSpeaker.Tilt = sfTilt;
                Speaker.SurfaceSpeaker.LayoutType = sfLayout;
                project.UpdateSpecifiedId(Common.ID_EDIT_CHANGE_LAYOUT_SURFS);
            }

            if (swModelId > 0)
            {
                // Whenever a subwoofer model was restored, the saved vertical layout replaces the
                // one derived from the model above.
                Speaker.Subwoofer.LayoutTypeH = swLayoutH;
                Speaker.Subwoofer.LayoutTypeV = swLayoutV;
                project.UpdateSpecifiedId(Common.ID_EDIT_CHANGE_LAYOUT_SW);
            }
        }
    }
}
