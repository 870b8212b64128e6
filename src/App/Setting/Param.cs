/*
 * Wraps one application setting of type T whose stored value is read and written only through
 * delegates the caller supplies, alongside a working copy that the UI edits. Construction loads
 * the stored value at once, SaveDB writes the working copy back, LoadDB discards it in favour of
 * the stored value, and Reset replaces it with the default. Validity comes from an optional custom
 * delegate, and the typed subclasses add inclusive range checks for int, Point and Size or an
 * enum-member check for FormWindowState. IsValid(true) is the repair path, replacing an invalid
 * working value with the default.
 */
using System.Drawing;
using System.Windows.Forms;

namespace App.Setting
{
    public class Param<T> : IParam
    {
        /// <summary>
        /// Optional custom check; when one is supplied it decides validity on its own, and
        /// ParamNumeric then skips its min/max test.
        /// </summary>
        public delegate bool DoValidate(T value);

        public delegate T LoadUserSetting();

        public delegate void SetUserSetting(T value);

        protected string m_Name;

        /// <summary>
        /// Working copy edited by the UI; it differs from the stored value until SaveDB or LoadDB
        /// brings them back in line.
        /// </summary>
        protected T m_Value;

        /// <summary>
        /// Min and max are set only by the range constructors; otherwise they stay at default(T),
        /// for example 0 for int or Point.Empty.
        /// </summary>
        protected T m_Min;

        protected T m_Max;

        //デフォルト値
        protected T m_Default;

        protected SetUserSetting m_SetUserSetting;

        protected LoadUserSetting m_LoadUserSetting;

        protected DoValidate m_DoValidate;



        public string Name => m_Name;

        public T MinValue => m_Min;

        public T MaxValue => m_Max;



        public T DefaultValue => m_Default;

        /// <summary>
        /// Nothing is cached: every read invokes the load delegate and every write invokes the set
        /// delegate.
        /// </summary>
        public T ValueDB
        {
            get
            {
                return loadDBValue();
            }
            set
            {
                setDBValue(value);
            }
        }

        public T Value
        {
            get
            {
                return m_Value;
            }
            set
            {
                m_Value = value;
            }
        }



        /// <summary>
        /// LoadDB runs last because it reads through m_LoadUserSetting, so the load delegate must
        /// already be able to return a value during construction.
        /// </summary>
        public Param(string name, T defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel, DoValidate doValidate)
        {
            m_Name = name;
            m_Default = defaultValue;
            m_SetUserSetting = setDel;
            m_LoadUserSetting = loadDel;
            m_DoValidate = doValidate;
            LoadDB();
        }

        /// <summary>
        /// Min and max are assigned only after the chained constructor has loaded the stored value,
        /// so nothing can use them during that load.
        /// </summary>
        public Param(string name, T minValue, T maxValue, T defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel, DoValidate doValidate)
            : this(name, defaultValue, setDel, loadDel, doValidate)
        {
            m_Min = minValue;
            m_Max = maxValue;
        }

        public Param(string name, T minValue, T maxValue, T defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel)
            : this(name, minValue, maxValue, defaultValue, setDel, loadDel, null)
        { }



        /// <summary>
        /// Example: a ParamNumeric with range 0..10 and Value 15 fails, and with useDefault true
        /// Reset sets Value to the default. The method still returns false, so the caller learns
        /// that a replacement happened.
        /// </summary>
        public bool IsValid(bool useDefault)
        {
            if (false == IsValid())
            {
                if (useDefault)
                {
                    Reset();
                }
                return false;
            }
            return true;
        }

        public bool IsValid()
        {
            return IsValid(Value);
        }

        /// <summary>
        /// Without a validator this base version accepts every value; subclasses override it with
        /// type-specific rules.
        /// </summary>
        public virtual bool IsValid(T value)
        {
            if (m_DoValidate != null)
            {
                if (m_DoValidate(value) == false)
                {
                    return false;
                }
            }
            return true;
        }




        public virtual void Reset()
        {
            Value = DefaultValue;
        }

        /// <summary>
        /// No validation is applied here, so the loaded value should be checked with IsValid before
        /// use.
        /// </summary>
        public virtual void LoadDB()
        {
            Value = ValueDB;
        }

        public virtual void SaveDB()
        {
            ValueDB = Value;
        }




        /// <summary>
        /// The set delegate is invoked directly, so setDel must be non-null before SaveDB or a
        /// ValueDB write is used.
        /// </summary>
        private void setDBValue(T value)
        {
            m_SetUserSetting(value);
        }

        private T loadDBValue()
        {
            return m_LoadUserSetting();
        }


    }

    public class ParamNumeric : Param<int>
    {
        public ParamNumeric(string name, int minValue, int maxValue, int defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel, DoValidate doValidate)
            : base(name, minValue, maxValue, defaultValue, setDel, loadDel, doValidate)
        { }

        public ParamNumeric(string name, int minValue, int maxValue, int defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel)
            : this(name, minValue, maxValue, defaultValue, setDel, loadDel, null)
        { }



        /// <summary>
        /// A custom validator takes precedence and the range is then ignored. Otherwise both bounds
        /// are inclusive: with min 1 and max 5, the values 1 and 5 pass while 0 and 6 fail.
        /// </summary>
        public override bool IsValid(int value)
        {
            if (m_DoValidate != null)
            {
                return base.IsValid(value);
            }
            else
            {
                if (m_Min <= value && value <= m_Max)
                {
                    return true;
                }
                return false;
            }
        }
    }

    public class ParamString : Param<string>
    {
        public ParamString(string name, string defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel, DoValidate doValidate)
            : base(name, defaultValue, setDel, loadDel, doValidate)
        { }
    }

    public class ParamBool : Param<bool>
    {
        public ParamBool(string name, bool defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel)
            : base(name, defaultValue, setDel, loadDel, null)
        { }
    }

    public class ParamPoint : Param<Point>
    {
        public ParamPoint(string name, Point minValue, Point maxValue, Point defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel)
            : base(name, minValue, maxValue, defaultValue, setDel, loadDel) { }

        /// <summary>
        /// Each axis is checked separately with inclusive bounds. With min (0,0) and max (100,100),
        /// (100,50) passes and (101,50) fails.
        /// </summary>
        public override bool IsValid(Point value)
        {
            if ((value.X < m_Min.X) || (m_Max.X < value.X)) return false;
            if ((value.Y < m_Min.Y) || (m_Max.Y < value.Y)) return false;
            return true;
        }
    }

    public class ParamSize : Param<Size>
    {
        public ParamSize(string name, Size minValue, Size maxValue, Size defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel)
            : base(name, minValue, maxValue, defaultValue, setDel, loadDel) { }

        /// <summary>
        /// Width and height are checked independently with inclusive bounds, in the same way as
        /// ParamPoint.
        /// </summary>
        public override bool IsValid(Size value)
        {
            if (value.Width < m_Min.Width || m_Max.Width < value.Width) return false;
            if (value.Height < m_Min.Height || m_Max.Height < value.Height) return false;
            return true;
        }
    }

    public class ParamFormWindowState : Param<FormWindowState>
    {
        public ParamFormWindowState(string name, FormWindowState defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel)
            : base(name, defaultValue, setDel, loadDel, null) { }

        /// <summary>
        /// Only the three named members pass, so an integer outside them cast to FormWindowState,
        /// for example one read from storage, is rejected.
        /// </summary>
        public override bool IsValid(FormWindowState value)
        {
            switch (value)
            {
                case FormWindowState.Minimized:
                case FormWindowState.Maximized:
                case FormWindowState.Normal:
                    return true;
                default:
                    return false;
            }
        }
    }

    /// <summary>
    /// Has no range, so validity rests entirely on the optional validator.
    /// </summary>
    public class ParamRectangle : Param<Rectangle>
    {
        public ParamRectangle(string name, Rectangle defaultValue,
            SetUserSetting setDel, LoadUserSetting loadDel, DoValidate doValidate)
            : base(name, defaultValue, setDel, loadDel, doValidate)
        { }
    }

}
