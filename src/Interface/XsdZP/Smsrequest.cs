namespace Telvovio.Ehpn.Interface.XsdZP
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/portal_kl")]
	[System.Xml.Serialization.XmlRootAttribute("Sms-request", Namespace = "http://tempuri.org/portal_kl", IsNullable = false)]
	public class Smsrequest
	{
	}
}
