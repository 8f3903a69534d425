/*
 * Wraps one math function of the VSA automation application, known only by its name. Each member
 * first finds the function by name and then forwards the call.
 */
namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Collections;

	internal class MathFuncVsa: MathFunc
	{
        TallalorVsaVector.MathFuncs col
        {
            get
            {
                return ((TallalorVsaVector._Application)((ApplicationVsa)_oApp).obj).MathFuncs;
            }
        }
        
        /// <summary>
        /// Scans the collection on every access and returns the first function whose Name equals
        /// _name, so with duplicate names the earliest wins. If none matches, it throws a
        /// NullReferenceException naming the function.
        /// </summary>
        TallalorVsaVector.MathFunc obj
        {
            get 
            {
                System.Collections.IEnumerator e = ((TallalorVsaVector._MathFuncs)col).GetEnumerator(); e.Reset();
                while (e.MoveNext())
                {
                    TallalorVsaVector.MathFunc m = (TallalorVsaVector.MathFunc)e.Current;
                    if (((TallalorVsaVector._MathFunc)m).Name == _name)
                        return m;
                }
                throw new System.NullReferenceException(String.Format("MathFunc '{0}' does not exist", _name));
            }
        }
		internal MathFuncVsa(Application oApp, string name)
            : base (oApp, name )
		{}
        public override bool  IsShared
{ get { return (bool)((TallalorVsaVector._MathFunc)obj).IsShared;  }
            set { ((TallalorVsaVector._MathFunc)obj).IsShared = value; }
    }
        public override string  Name
{ get { return (string)((TallalorVsaVector._MathFunc)obj).Name;  }
            // The remote rename still finds the function through the old _name, so _name is
            // updated only afterwards. With the steps reversed, the lookup would fail.
            set { ((TallalorVsaVector._MathFunc)obj).Name = value;
            _name = value; }
    }
        public override string  Text
{ get { return (string)((TallalorVsaVector._MathFunc)obj).Text;  }
            set { ((TallalorVsaVector._MathFunc)obj).Text = value; }
    }
        public override void  Remove()
{            ((TallalorVsaVector._MathFunc)obj).Remove();
                _name = "";}
        public override void  Save()
{            ((TallalorVsaVector._MathFunc)obj).Save();}
    }

}
