/*
 * Reports the scalar analyzer's license level and per-option state by forwarding read-only queries
 * to TallalorVsaScalar.License. The per-option queries are keyed by an OptionType.
 */
namespace Agilent.Vsa.Instrument
{
    using System.ComponentModel;

    /// <summary>
    /// License information of the scalar analyzer application.
    /// </summary>
    internal class LicenseSa : License
    {
        private TallalorVsaScalar.License obj
        {
            get { return ((ApplicationSa)_oApp).obj.License; }
        }

        internal LicenseSa( Application oApp )
            : base( oApp )
        {
        }

        public override int Level
        {
            get { return obj.Level; }
        }

        public override string LevelName
        {
            get { return obj.LevelName; }
        }

        /// <summary>
        /// OptionAnyEnable and OptionEnable are separate scalar queries. This wrapper adds no logic
        /// that links them.
        /// </summary>
        public override bool OptionAnyEnable( OptionType opt )
        {
            return obj.get_OptionAnyEnable( opt );
        }

        public override string OptionCode( OptionType opt )
        {
            return obj.get_OptionCode( opt );
        }

        public override int OptionCount
        {
            get { return obj.OptionCount; }
        }

        public override bool OptionEnable( OptionType opt )
        {
            return obj.get_OptionEnable( opt );
        }

        public override string OptionName( OptionType opt )
        {
            return obj.get_OptionName( opt );
        }

        /// <summary>
        /// The attribute hides this method from editor member lists, but it is still public. The
        /// three arguments go to the scalar KeyTo unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override void KeyTo( int value1, int value2, string value3 )
        {
            obj.KeyTo( value1, value2, value3 );
        }
    }
}
