/*
 * Holds a 3D position in meters and remembers where it started, so callers can tell whether it
 * moved. RawX/Y/Z get and set meters, while X/Y/Z convert to and from the display unit through
 * Option on every access. When built from a JSON token and a base name, each raw setter writes the
 * new coordinate back under baseName plus "X", "Y" or "Z". Other instances keep their values only
 * in memory.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic
{
    // position X Y Z
    public class Vector3
    {
        Common common;
        JToken token;
        string baseName;

        float x;
        float y;
        float z;

        internal float OrgX;
        internal float OrgY;
        internal float OrgZ;

        // RawX/Y/Z : MKS system length
        public float RawX
        {
            get
            {
                return x;
            }
            set
            {
                x = value;
                if (token != null && baseName != null)
                {
                    token[baseName + "X"] = x;
                }
            }
        }

        public float RawY
        {
            get
            {
                return y;
            }
            set
            {
                y = value;
                if (token != null && baseName != null)
                {
                    token[baseName + "Y"] = y;
                }
            }
        }

        public float RawZ
        {
            get
            {
                return z;
            }
            set
            {
                z = value;
                if (token != null && baseName != null)
                {
                    token[baseName + "Z"] = z;
                }
            }
        }

        public float X
        {
            get
            {
                return common.Option.ToDispSize(x);
            }
            set
            {
                // With feet selected, setting X to 10 stores RawX = 3.048, and reading X gives
                // 3.048 / 0.3048, which is 10 up to float rounding.
                RawX = common.Option.ToCalcSize(value);
            }
        }
        public float Y
        {
            get
            {
                return common.Option.ToDispSize(y);
            }
            set
            {
                RawY = common.Option.ToCalcSize(value);
            }
        }
        public float Z
        {
            get
            {
                return common.Option.ToDispSize(z);
            }
            set
            {
                RawZ = common.Option.ToCalcSize(value);
            }
        }

        public bool IsModified
        {
            get
            {
                // Compares meter values, so switching Option.UnitType alone never marks a position
                // modified. The comparison is exact.
                return x != OrgX || y != OrgY || z != OrgZ;
            }
        }

        internal Vector3(Common common)
        {
            this.common = common;
        }

        internal Vector3(float X, float Y, float Z, Common common) : this(common)
        {
            // Takes meters as given, unlike the public Project constructor, which converts from
            // display units.
            x = OrgX = X;
            y = OrgY = Y;
            z = OrgZ = Z;
        }

        internal Vector3(JToken token, string baseName, Common common) : this(common)
        {
            this.token = token;
            this.baseName = baseName;
            x = OrgX = (float)token[baseName + "X"];
            y = OrgY = (float)token[baseName + "Y"];
            z = OrgZ = (float)token[baseName + "Z"];
        }

        public Vector3(float X, float Y, float Z, Project project) : this(project.common)
        {
            // The inputs are in the display unit and are converted to meters before being stored.
            x = OrgX = common.Option.ToCalcSize(X);
            y = OrgY = common.Option.ToCalcSize(Y);
            z = OrgZ = common.Option.ToCalcSize(Z);
        }

        public void CopyOrgFrom(Vector3 pos)
        {
            // Only the originals are copied and the current coordinates stay, so IsModified then
            // compares them against the other vector's starting point.
            OrgX = pos.OrgX;
            OrgY = pos.OrgY;
            OrgZ = pos.OrgZ;
        }
    }
}
