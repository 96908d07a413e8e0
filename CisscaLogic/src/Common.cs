/*
 * Holds the state that the logic classes of one project share: the parsed project JSON and
 * simulation JSON, the display options, the impedance choices, a recommendation flag, and a queue
 * of pending update request IDs. Editing properties elsewhere write into Json and call
 * QueueRequest. The consumer then drains the IDs in insertion order with DequeueRequestId, or
 * pulls one ID out early with DequeueSpecifiedRequestId. The negative constants are error or
 * result codes; the positive ones are request IDs or warnings.
 */
using System;
using System.Collections.Generic;

using Newtonsoft.Json.Linq;

namespace CisscaLogic
{
    public class Common
    {
        internal const int ERROR_NO_MODELID = -10;
        internal const int ERROR_NO_SELECTION = -20;
        internal const int VERSION_COMPATIBILITY = -30;

        /// <summary>
        /// Edit request IDs are offsets from this base, so ID_EDIT_CHANGE_ROOMSIZE is 51 + 54 = 105
        /// and ID_EDIT_CHANGE_TARGETFREQ is 51 + 55 = 106.
        /// </summary>
        internal const int ID_EDIT_BASE = 51;
        internal const int ID_EDIT_CHANGE_SPDENSITY = (ID_EDIT_BASE + 60);
        internal const int ID_EDIT_CHANGE_APPLICATION = (ID_EDIT_BASE + 51);
        internal const int ID_EDIT_CHANGE_SPEAKER = (ID_EDIT_BASE + 52);
        internal const int ID_EDIT_CHANGE_SPEAKER_TAP = (ID_EDIT_BASE + 53);
        internal const int ID_EDIT_CHANGE_ROOMSIZE = (ID_EDIT_BASE + 54);
        internal const int ID_EDIT_CHANGE_TARGETFREQ = (ID_EDIT_BASE + 55);

        internal const int ID_SIM_CALC_SPL_ALL = 501;       // for update simulation result
        internal const int ID_SIM_MAKE_SURFACE_MESH = 502;  // for update simulation result

        internal const int ID_EDIT_CHANGE_LAYOUT_CEILS = (ID_EDIT_BASE + 60);
        internal const int ID_EDIT_CHANGE_LAYOUT_SW = (ID_EDIT_BASE + 61);
        internal const int ID_EDIT_CHANGE_LAYOUT_SURFS = (ID_EDIT_BASE + 62);
        internal const int ID_EDIT_CHANGE_AMPMARGIN = (ID_EDIT_BASE + 70);

        internal const int RET_OK = 0;
        internal const int RET_NG = -1;

        internal const int RET_NG_ID_WRONG = -101;
        internal const int RET_NG_LIST_NONE = -103;
        internal const int RET_NG_SPG_NONE = -104;
        internal const int RET_NG_VALUE_RANGE_OUT = -201;

        internal const int RET_WARNING_NSP_OVERLIMIT = 301;

        internal Option Option;
        internal Project.MethodType Method;
        internal ImpedanceType Impedance;
        internal ImpedanceType CeilingImpedance;
        internal ImpedanceType SurfaceImpedance;
        internal ImpedanceType WooferImpedance;
        /// <summary>
        /// Set to true by several setters in Room and Speaker, such as Room.Height and
        /// Speaker.Impedance.
        /// </summary>
        internal bool RecomPropertyChanged;

        private JObject json;
        private JObject simJson;

        public JObject Json
        {
            get { return json; }
            internal set { json = value; }
        }

        public JObject SimJson
        {
            get { return simJson; }
            internal set { simJson = value; }
        }

        public bool IsLoImpedance { get { return Impedance == ImpedanceType.Lo; } }
        public bool IsHiImpedance { get { return Impedance == ImpedanceType.Hi; } }

        public bool IsCeilingLoImpedance { get { return CeilingImpedance == ImpedanceType.Lo; } }
        public bool IsCeilingHiImpedance { get { return CeilingImpedance == ImpedanceType.Hi; } }

        public bool IsSurfaceLoImpedance { get { return SurfaceImpedance == ImpedanceType.Lo; } }
        public bool IsSurfaceHiImpedance { get { return SurfaceImpedance == ImpedanceType.Hi; } }

        public bool IsWooferLoImpedance { get { return WooferImpedance == ImpedanceType.Lo; } }
        public bool IsWooferHiImpedance { get { return WooferImpedance == ImpedanceType.Hi; } }

        /// <summary>
        /// Pending update request IDs, kept in the order first queued and with no duplicates.
        /// </summary>
        List<int> requestIds = new List<int>();

        internal Common()
        {
            Option = new Option();
        }

        /// <summary>
        /// An ID that is already waiting is ignored. Setting Room.Width and then Room.Depth leaves
        /// the queue at [105, 111] rather than four entries.
        /// </summary>
        internal void QueueRequest(int updateId)
        {
            if (!requestIds.Contains(updateId))
            {
                requestIds.Add(updateId);
            }
        }

        /// <summary>
        /// Takes the oldest ID from the front, so requests come out in the order they were first
        /// queued. Returns -1 when the queue is empty, which callers must check before acting on
        /// the value.
        /// </summary>
        internal int DequeueRequestId()
        {
            int updateId = -1;
            if (requestIds.Count > 0)
            {
                updateId = requestIds[0];
                requestIds.RemoveAt(0);
            }

            return updateId;
        }

        /// <summary>
        /// Removes one particular ID wherever it sits in the queue and returns it, or returns -1
        /// when that ID is not waiting. The order of the remaining IDs is unchanged.
        /// </summary>
        internal int DequeueSpecifiedRequestId(int updateId)
        {
            int ret = -1;

            int index = requestIds.IndexOf(updateId);
            if (index >= 0)
            {
                ret = requestIds[index];
                requestIds.RemoveAt(index);
            }

            return ret;
        }
    }
}
