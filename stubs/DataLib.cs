// Stand-in for the host program's plugin library (Agilent.Vsa.DataLib.Interop): the plugin
// types the library reads.
namespace Agilent.Vsa.DataLib.Interop
{
	public partial class _IVsaPlugin : global::Agilent.Vsa.StandIn.HostObject
	{
		public string Name { get; set; }
	}
	public partial class IVsaPlugin : global::Agilent.Vsa.DataLib.Interop._IVsaPlugin
	{
	}
}
