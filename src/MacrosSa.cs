/*
 * Gives access to the scalar analyzer's macros. Every lookup or creation call returns a new
 * MacroSa wrapper keyed by macro name. Item by index walks the scalar enumerator. Item by name
 * scans for an exact match and returns null when there is none.
 */
namespace Agilent.Vsa.Instrument
{
    using System.Collections;

    /// <summary>
    /// Macro collection of the scalar analyzer application.
    /// </summary>
    internal class MacrosSa : Macros
    {
        private TallalorVsaScalar.Macros obj
        {
            get { return ((ApplicationSa)_oApp).obj.Macros; }
        }

        internal MacrosSa( Application oApp )
            : base( oApp )
        {
        }

        public override void CheckSyntax( string code )
        {
            // code is this method's own copy, so anything the scalar CheckSyntax does to the ref
            // argument is not returned to the caller.
            obj.CheckSyntax( ref code );
        }

        public override int Count
        {
            get { return obj.Count; }
        }

        public override Macro Item( int index )
        {
            try
            {
                // The index counts from 1: with index 2, MoveNext runs twice and Current is the
                // second macro. Any exception during the walk or the cast is caught and gives
                // null.
                IEnumerator enumerator = obj.GetEnumerator();
                enumerator.Reset();
                for (int i = 0; i < index; i++)
                    enumerator.MoveNext();
                TallalorVsaScalar.Macro macro = (TallalorVsaScalar.Macro)enumerator.Current;
                return new MacroSa( _oApp, macro.Name );
            }
            catch
            {
                return null;
            }
        }

        public override Macro Item( string name )
        {
            foreach (TallalorVsaScalar.Macro macro in obj)
            {
                if (macro.Name == name)
                    return new MacroSa( _oApp, name );
            }
            return null;
        }

        public override Macro NewMacro()
        {
            TallalorVsaScalar.Macro macro = obj.NewMacro();
            return new MacroSa( _oApp, macro.Name );
        }

        public override Macro NewMacro( string name )
        {
            // The new macro is renamed after creation, and the wrapper is keyed by the requested
            // name. If another macro already has that name, the wrapper resolves to whichever one
            // comes first in enumeration.
            TallalorVsaScalar.Macro macro = obj.NewMacro();
            macro.Name = name;
            return new MacroSa( _oApp, name );
        }

        public override void RemoveAll()
        {
            obj.RemoveAll();
        }

        public override void Reset()
        {
            obj.Reset();
        }
    }
}
