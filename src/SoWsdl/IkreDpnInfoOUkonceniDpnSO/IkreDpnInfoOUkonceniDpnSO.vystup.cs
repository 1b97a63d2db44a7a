namespace Telvovio.Ehpn.SoWsdl.IkreDpnInfoOUkonceniDpnSO {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl", "4.8.3928.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="urn:cz:isvs:cssz:schemas:IkreDpnInfoOUkonceniDpnSO:v1")]
    public partial class IkreDpnInfoOUkonceniDpnSOOdpovedType : Telvovio.Ehpn.SoWsdl.IkreDpnVratPodaniSO.IkreDpnOdpovedAbstractType {
    }
}
