namespace Telvovio.Ehpn.SoWsdl.IkreDpnInfoOPrevzetiPodaniSO {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnInfoOPrevzetiPodaniSO:v1")]
    public partial class IkreDpnInfoOPrevzetiPodaniSOOdpovedType : Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO.IkreDpnOdpovedAbstractType {
    }
}
