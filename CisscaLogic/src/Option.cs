using Newtonsoft.Json.Linq;

namespace CisscaLogic
{
    /// <summary>
    /// Language and display unit settings, with callbacks fired whenever either is set.
    /// </summary>
    public class Option
    {
        /// <summary>
        /// Metres per foot, so 10 ft maps to 3.048 m.
        /// </summary>
        public const float FeetCoeff = 3.0480e-1f;

        public enum Lang { En, Ja };
        public enum Unit { SI, YP };

        internal delegate void OnLangChangedDelegate(Option option);
        internal OnLangChangedDelegate OnLangChanged;

        internal delegate void OnUnitChangedDelegate(Option option);
        internal OnUnitChangedDelegate OnUnitChanged;

        public Lang lang;
        public Unit unit;

        public Lang Language
        {
            get
            {
                return lang;
            }
            set
            {
                lang = value;
                // Fires on every set, even when the value is unchanged.
                OnLangChanged?.Invoke(this);
            }
        }

        public Unit UnitType
        {
            get
            {
                return unit;
            }
            set
            {
                unit = value;
                OnUnitChanged?.Invoke(this);
            }
        }

        public bool IsEn { get { return lang == Lang.En; } }
        public bool IsJa { get { return lang == Lang.Ja; } }

        public bool IsSI { get { return unit == Unit.SI; } }
        public bool IsYP { get { return unit == Unit.YP; } }

        // calcSize means that a length of the speaker / room to get / input for projects*.cldata by SPL-Navi's criteria. 
        // It is different from unit conversion which is specified in SPL-Navi configuration.
        // calcSize's unit is meter (Actually, CISSCA have the rule to unify "meter". So Length value be converted from foot to meter when projects*.cldata is created)
        // dispSize means a length for displaying User Interface using the unit setting (meter or foot) on SPL-Navi configuration.

        // ToDispSize converts a size for speaker / room from calcSize to dispSize 
        public float ToDispSize(float calcSize)
        {
            // In SI the display and stored values are both metres, so the value passes through
            // unchanged.
            if (!IsYP) return calcSize;
            // Metres to feet, so 3.048 m shows as 10 ft.
            return calcSize / FeetCoeff;
        }

        // ToCalcSize converts a size for speaker / room from dispSize to calcSize.
        public float ToCalcSize(float dispSize)
        {
            if (!IsYP) return dispSize;
            // Feet to metres, so 10 ft is stored as 3.048 m.
            return dispSize * FeetCoeff;
        }
    }
}
