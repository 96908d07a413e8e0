/*
 * Exposes the room's dimensions and listening height as display-unit properties, backed directly
 * by the "room" object of the shared project JSON, which stores meters. Every setter converts
 * through Option.ToCalcSize, writes the JSON, and queues room-size and ceiling-layout update
 * requests on Common. Read rebuilds the area and surface wrappers from the counts in that JSON and
 * must run after Common.Json is loaded.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic
{
    public class Room
    {
        Common common;

        public float Width
        {
            get
            {
                // Read fresh from the JSON on each access, so a change of Option.UnitType shows up
                // at once in the returned value.
                return common.Option.ToDispSize((float)common.Json["room"]["m_RoomSize_fW"]);
            }
            set
            {
                // With feet selected, entering 10 stores 10 × 0.3048 = 3.048 meters.
                common.Json["room"]["m_RoomSize_fW"] = common.Option.ToCalcSize(value);    // Update to projects.cldata
                common.QueueRequest(Common.ID_EDIT_CHANGE_ROOMSIZE);
                common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS);
            }
        }

        public float Depth
        {
            get
            {
                return common.Option.ToDispSize((float)common.Json["room"]["m_RoomSize_fL"]);
            }
            set
            {
                common.Json["room"]["m_RoomSize_fL"] = common.Option.ToCalcSize(value);    // Update to projects.cldata
                common.QueueRequest(Common.ID_EDIT_CHANGE_ROOMSIZE);
                common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS);
            }
        }

        public float Height
        {
            get
            {
                return common.Option.ToDispSize((float)common.Json["room"]["m_RoomSize_fH"]);
            }
            set
            {
                common.Json["room"]["m_RoomSize_fH"] = common.Option.ToCalcSize(value);    // Update to projects.cldata
                common.QueueRequest(Common.ID_EDIT_CHANGE_ROOMSIZE);        // to update ceiling speaker
                common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS);    // to update ceiling speaker
                // Unlike Width and Depth, a height change also raises the recommendation flag.
                common.RecomPropertyChanged = true;
            }
        }

        public float ListeningHeight
        {
            get
            {
                float value = 0f;

                JToken jsonRoom = common.Json["room"];
                // Only the first area's value is reported. When nArea is 0 the getter returns 0
                // without touching dataArea_0.
                int count = (int)jsonRoom["nArea"];
                if (count > 0)
                {
                    value = common.Option.ToDispSize((float)jsonRoom["dataArea_0"]["m_fListeningHeight"]);
                }

                return value;
            }
            set
            {
                JToken jsonRoom = common.Json["room"];
                int count = (int)jsonRoom["nArea"];
                // Writes the same height into every area, so they all match what the getter
                // reports from area 0. With no areas nothing is written, but the requests are
                // still queued.
                for (int i = 0; i < count; i++)
                {
                    jsonRoom["dataArea_" + i]["m_fListeningHeight"] = common.Option.ToCalcSize(value);    // Update to projects.cldata
                }

                common.QueueRequest(Common.ID_EDIT_CHANGE_ROOMSIZE);
                common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS);
                common.RecomPropertyChanged = true;
            }
        }

        /// <summary>
        /// These default arrays hold null entries until Read replaces them with arrays sized by
        /// nArea and nSurf.
        /// </summary>
        public DataArea[] Area { get; internal set; } = new DataArea[1];

        public AreaSurface[] RoomSurfaces { get; internal set; } = new AreaSurface[8];

        internal Room(Common common)
        {
            this.common = common;
        }

        internal void Read()
        {
            JToken jsonRoom = common.Json["room"];

            Area = new DataArea[(int)jsonRoom["nArea"]];
            for (int i = 0; i < Area.Length; i++)
            {
                Area[i] = new DataArea(jsonRoom["dataArea_" + i], common);
            }

            RoomSurfaces = new AreaSurface[(int)jsonRoom["nSurf"]];
            for (int i = 0; i < RoomSurfaces.Length; i++)
            {
                RoomSurfaces[i] = new AreaSurface(jsonRoom["roomSurface_" + i], common);
            }
        }
    }
}
