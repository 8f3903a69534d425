/*
 * Wraps one macro of the scalar analyzer, found by the name stored in _name rather than by a held
 * reference. Every member first looks the macro up by that name, so renaming through Name must
 * update _name, and Remove clears it. Picture is read by saving the scalar picture to a temporary
 * file and loading a Bitmap from that file.
 */
namespace Agilent.Vsa.Instrument
{
    using System;
    using System.Drawing;
    using System.IO;

    /// <summary>
    /// One macro of the scalar analyzer application, found by its name.
    /// </summary>
    internal class MacroSa : Macro
    {
        private TallalorVsaScalar.Macros col
        {
            get { return ((ApplicationSa)_oApp).obj.Macros; }
        }

        /// <summary>
        /// Scans the macros in order, comparing names with ordinal string equality. If several
        /// macros share the name, the first match in enumeration order is used. If none matches, a
        /// NullReferenceException carrying the name is thrown.
        /// </summary>
        private TallalorVsaScalar.Macro obj
        {
            get
            {
                foreach (TallalorVsaScalar.Macro macro in col)
                {
                    if (macro.Name == _name)
                        return macro;
                }
                throw new NullReferenceException( string.Format( "Macro '{0}' does not exist", _name ) );
            }
        }

        internal MacroSa( Application oApp, string name )
            : base( oApp, name )
        {
        }

        public override string Code
        {
            get { return obj.Code; }
            set { obj.Code = value; }
        }

        public override bool IsShared
        {
            get { return obj.IsShared; }
            set { obj.IsShared = value; }
        }

        public override string Name
        {
            get { return obj.Name; }
            set
            {
                // The macro is renamed before _name changes, so this lookup still uses the old
                // name. Updating _name first would make obj search for the new name and throw.
                obj.Name = value;
                _name = value;
            }
        }

        public override Image Picture
        {
            get
            {
                string tempFile = Path.GetTempFileName();
                // GetTempFileName already creates an empty file, so OpenOrCreate opens that file.
                FileStream stream = new FileStream( tempFile, FileMode.OpenOrCreate );
                int size;
                try
                {
                    obj.Picture.SaveAsFile( stream.SafeFileHandle.DangerousGetHandle(), false, out size );
                }
                catch
                {
                    // If the save fails, the stream is closed and the temporary file deleted
                    // before the exception is rethrown.
                    stream.Close();
                    File.Delete( tempFile );
                    throw;
                }
                stream.Close();
                Bitmap picture;
                using (Bitmap loaded = new Bitmap( tempFile ))
                {
                    // Copying into a new Bitmap lets the file-backed bitmap be disposed. This
                    // releases the lock GDI+ keeps on its source file, so the delete below can
                    // succeed.
                    picture = new Bitmap( loaded );
                }
                File.Delete( tempFile );
                return picture;
            }
            set
            {
                // Setting a picture is not supported and always throws.
                throw new NotSupportedException();
            }
        }

        public override void Remove()
        {
            obj.Remove();
            // _name is cleared so the wrapper no longer resolves to a macro by the removed name.
            _name = "";
        }

        public override void Run()
        {
            obj.Run();
        }

        public override void Save()
        {
            obj.Save();
        }
    }
}
