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
	public class Komunikace
	{

		private Data dataField;

		private object itemField;

		/// <remarks/>
		public Data Data
		{
			get
			{
				return this.dataField;
			}
			set
			{
				this.dataField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Podpis", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("Sms-auth", typeof(Smsauth))]
		[System.Xml.Serialization.XmlElementAttribute("Sms-request", typeof(Smsrequest))]
		public object Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
			}
		}
	}
}
