using System.Xml.Serialization;
using System;

namespace Telvovio.Ehpn.Interface.XsdZP
{
	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/portal_kl")]
	[System.Xml.Serialization.XmlRootAttribute("Sms-auth", Namespace = "http://tempuri.org/portal_kl", IsNullable = false)]
	public class Smsauth
	{

		private string loginField;

		private string smskodField;

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string login
		{
			get
			{
				return this.loginField;
			}
			set
			{
				this.loginField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string smskod
		{
			get
			{
				return this.smskodField;
			}
			set
			{
				this.smskodField = value;
			}
		}
	}
}
