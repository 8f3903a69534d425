/*
 * Exposes the application's collection of math functions. It fetches the automation collection on
 * every call and hands out MathFuncVsa wrappers that refer to items by name.
 */
namespace Agilent.Vsa.Instrument
{
	internal class MathFuncsVsa : MathFuncs
	{
        TallalorVsaVector.MathFuncs obj
        {
            get
            {
                return ((TallalorVsaVector._Application)((ApplicationVsa)_oApp).obj).MathFuncs;
            }
        }

        internal MathFuncsVsa(Application oApp)
            : base(oApp)
        { }

        public override void  CheckSyntax(string code)
{            ((TallalorVsaVector._MathFuncs)obj).CheckSyntax(code);}
        public override int  Count
{ get { return (int)((TallalorVsaVector._MathFuncs)obj).Count;  }
        }
        /// <summary>
        /// Calls MoveNext index times and then reads Current, so index 1 yields the first function
        /// and index 2 the second. Any exception while enumerating, casting or reading the name is
        /// caught, and null is returned.
        /// </summary>
        public override MathFunc Item(int index)
{            
            TallalorVsaVector.MathFunc mathFunc = null;
            try
            {
                System.Collections.IEnumerator e = ((TallalorVsaVector._MathFuncs)obj).GetEnumerator(); e.Reset();
                for (int i = 0; i < index; i++)
                    e.MoveNext();
                mathFunc = (TallalorVsaVector.MathFunc)e.Current;
                return new MathFuncVsa(_oApp, (string)((TallalorVsaVector._MathFunc)mathFunc).Name);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Returns a wrapper only after a function with that name is found, and null otherwise. The
        /// wrapper's own lookup throws instead if the name later disappears.
        /// </summary>
        public override MathFunc Item(string name)
{
            System.Collections.IEnumerator e = ((TallalorVsaVector._MathFuncs)obj).GetEnumerator(); e.Reset();
            while (e.MoveNext())
            {
                TallalorVsaVector.MathFunc m = (TallalorVsaVector.MathFunc)e.Current;
                if (((TallalorVsaVector._MathFunc)m).Name == name)
                {
                    return new MathFuncVsa(_oApp, name);
                }
            }
            return null;
            }
        public override MathFunc NewMathFunc()
{            
            TallalorVsaVector.MathFunc mathFunc = ((TallalorVsaVector._MathFuncs)obj).NewMathFunc();
            // The new function is wrapped under the name the automation object gave it, read back
            // after creation.
            return new MathFuncVsa(_oApp, (string)((TallalorVsaVector._MathFunc)mathFunc).Name);
            }
        public override void  RemoveAll()
{            ((TallalorVsaVector._MathFuncs)obj).RemoveAll();}
        public override int  SyntaxErrorPos
{ get { return (int)((TallalorVsaVector._MathFuncs)obj).SyntaxErrorPos;  }
        }
    }
}
