// Stand-in for the maker's framework (Telvovio.General), which is not to be had: one cached
// XmlSerializer per type, root name and namespace.
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Telvovio.General
{
	public static class GSerializerFactory
	{
		private static readonly Dictionary<string, XmlSerializer> s_serializery = new Dictionary<string, XmlSerializer>();

		/// <summary>
		/// Without rootName the type's own root is used. A serializer with an XmlRootAttribute
		/// builds a new assembly each time, so each one is made once and kept.
		/// </summary>
		public static XmlSerializer GetXmlSerializer(Type type, string rootName = null, string defaultNamespace = null)
		{
			string klic = type.AssemblyQualifiedName + "|" + rootName + "|" + defaultNamespace;
			lock (s_serializery)
			{
				XmlSerializer ser;
				if (!s_serializery.TryGetValue(klic, out ser))
				{
					ser = rootName == null
						? new XmlSerializer(type, defaultNamespace)
						: new XmlSerializer(type, null, new Type[0], new XmlRootAttribute(rootName) { Namespace = defaultNamespace }, defaultNamespace);
					s_serializery.Add(klic, ser);
				}
				return ser;
			}
		}
	}
}
