/*
 * Loads a DZNP response from an XML file and unwraps its DZNPOdpoved element into a
 * DznpOdpovedType. When the name is empty, it reads a fixed example file instead.
 */
using Telvovio.Ehpn.Interface.DZPN25;
using Newtonsoft.Json;
using System.IO;

namespace Telvovio.Ehpn.Interface
{
    public static class GCsszVrepDznpSimulace
    {


        static public DznpOdpovedType DZNP_RES_csszfile(Telvovio.General.GString fname)
        {
            return (DznpOdpovedType) GEhpnDZNP25Common.oDeserializeEnvelopeMessage(
         fname.IsNullOrEmpty  ? System.IO.File.ReadAllText("c:\\temp\\DZNP25\\DZNPOdpoved_demo1.xml") : System.IO.File.ReadAllText( (string)fname),
         "DZNPOdpoved",
         typeof(DznpOdpovedType));
        }
    }
}
