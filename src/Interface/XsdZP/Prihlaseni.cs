using System.Xml.Serialization;

namespace Telvovio.Ehpn.Interface.XsdZP
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/portal_kl")]
	[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://tempuri.org/portal_kl", IsNullable = false)]
	public class Prihlaseni
	{

		private string unikatniInfoField;

		private string valueField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string UnikatniInfo
		{
			get
			{
				return this.unikatniInfoField;
			}
			set
			{
				this.unikatniInfoField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Value
		{
			get
			{
				return this.valueField;
			}
			set
			{
				this.valueField = value;
			}
		}
	}
}
