/*
 * Holds a three-angle orientation (Phi, Rot, Theta) and remembers the values it started with, so
 * callers can tell whether it was edited. When built from a JSON token and a base name, each
 * setter also writes the new angle back under baseName plus "Phi", "Rot" or "Theta". Instances
 * built from plain numbers keep their values only in memory. Angles pass through without any unit
 * conversion.
 */
using Newtonsoft.Json.Linq;

namespace CisscaLogic
{
    public class Rotation3
    {
        Common common;
        JToken token;
        string baseName;

        float p;
        float r;
        float t;

        internal float OrgP;
        internal float OrgR;
        internal float OrgT;

        public float P
        {
            get
            {
                return p;
            }
            set
            {
                p = value;
                if (token != null && baseName != null)
                {
                    token[baseName + "Phi"] = p;
                }
            }
        }

        public float R
        {
            get
            {
                return r;
            }
            set
            {
                r = value;
                if (token != null && baseName != null)
                {
                    token[baseName + "Rot"] = r;
                }
            }
        }

        public float T
        {
            get
            {
                return t;
            }
            set
            {
                t = value;
                if (token != null && baseName != null)
                {
                    token[baseName + "Theta"] = t;
                }
            }
        }

        public bool IsModified
        {
            get
            {
                // Uses exact float comparison against the originals, so setting an angle back to
                // its starting value clears the modified state.
                return p != OrgP || r != OrgR || t != OrgT;
            }
        }

        internal Rotation3(Common common)
        {
            this.common = common;
        }

        internal Rotation3(float P, float R, float T, Common common) : this(common)
        {
            p = OrgP = P;
            r = OrgR = R;
            t = OrgT = T;
        }

        internal Rotation3(JToken token, string baseName, Common common) : this(common)
        {
            this.token = token;
            this.baseName = baseName;
            p = OrgP = (float)token[baseName + "Phi"];
            r = OrgR = (float)token[baseName + "Rot"];
            t = OrgT = (float)token[baseName + "Theta"];
        }

        public Rotation3(float P, float R, float T, Project project) : this(project.common)
        {
            p = OrgP = P;
            r = OrgR = R;
            t = OrgT = T;
        }

        /// <summary>
        /// Copies only the originals and leaves the current angles alone. After this, IsModified
        /// compares this object's angles against the other object's starting values.
        /// </summary>
        public void CopyOrgFrom(Rotation3 rot)
        {
            OrgP = rot.OrgP;
            OrgR = rot.OrgR;
            OrgT = rot.OrgT;
        }
    }
}
