// Stand-in for the maker's framework (Telvovio.General), which is not to be had: a code table
// whose rows are the static instances of the derived class.
using System.Reflection;

namespace Telvovio.General
{
	/// <summary>
	/// TSelf declares its rows as public static fields; TValue is the stored code and TEnum names
	/// the codes.
	/// </summary>
	public abstract class GEnum<TSelf, TValue, TEnum> where TSelf : GEnum<TSelf, TValue, TEnum>
	{
		private readonly TValue m_valueInstance;

		protected GEnum()
		{
		}

		protected GEnum(TValue value)
		{
			m_valueInstance = value;
		}

		public TValue ValueInstance
		{
			get { return m_valueInstance; }
		}

		/// <summary>
		/// The code as TEnum; an instance without a code gives the default member.
		/// </summary>
		public TEnum Value
		{
			get
			{
				object kod = KodZ(m_valueInstance);
				return kod == null ? default(TEnum) : (TEnum)System.Enum.ToObject(typeof(TEnum), kod);
			}
		}

		/// <summary>
		/// The static instance of TSelf whose code equals value (a plain value or a GDbType), or
		/// null when there is none.
		/// </summary>
		protected static TSelf FindByValue(object value)
		{
			object hledany = KodZ(value);
			foreach (FieldInfo pole in typeof(TSelf).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				TSelf radek = pole.GetValue(null) as TSelf;
				if (radek != null && Equals(KodZ(radek.m_valueInstance), hledany))
					return radek;
			}
			return null;
		}

		private static object KodZ(object o)
		{
			GDbType db = o as GDbType;
			if (db == null)
				return o;
			return db.IsNull ? null : db.DbValue;
		}
	}
}
