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
	public class Data
	{

		private Prihlaseni prihlaseniField;

		private Soubor[] souborField;

		private DataTyp typField;

		private DataUcel ucelField;

		private string pZP_IdPodaniField;

		private string pZP_ChybaField;

		/// <remarks/>
		public Prihlaseni Prihlaseni
		{
			get
			{
				return this.prihlaseniField;
			}
			set
			{
				this.prihlaseniField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute("Soubor")]
		public Soubor[] Soubor
		{
			get
			{
				return this.souborField;
			}
			set
			{
				this.souborField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DataTyp Typ
		{
			get
			{
				return this.typField;
			}
			set
			{
				this.typField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public DataUcel Ucel
		{
			get
			{
				return this.ucelField;
			}
			set
			{
				this.ucelField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PZP_IdPodani
		{
			get
			{
				return this.pZP_IdPodaniField;
			}
			set
			{
				this.pZP_IdPodaniField = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlAttributeAttribute()]
		public string PZP_Chyba
		{
			get
			{
				return this.pZP_ChybaField;
			}
			set
			{
				this.pZP_ChybaField = value;
			}
		}
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/portal_kl")]
	public enum DataTyp
	{

		/// <remarks/>
		Podani,
	}

	/// <remarks/>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://tempuri.org/portal_kl")]
	public enum DataUcel
	{

		/// <remarks/>
		Odeslani,
	}
}
