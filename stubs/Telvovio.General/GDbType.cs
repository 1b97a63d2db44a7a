// Stand-in for the maker's framework (Telvovio.General), which is not to be had: the database
// value types. Each holds a value or DB NULL.
using System;

namespace Telvovio.General
{
	/// <summary>
	/// A database value: either set, or DB NULL.
	/// </summary>
	public abstract class GDbType
	{
		private readonly object m_value;

		protected GDbType(object value)
		{
			m_value = value;
		}

		public bool IsNull
		{
			get { return m_value == null; }
		}

		/// <summary>
		/// The value as a database parameter takes it: DBNull.Value for NULL.
		/// </summary>
		public object DbValue
		{
			get { return m_value ?? DBNull.Value; }
		}

		public override string ToString()
		{
			return m_value == null ? "" : m_value.ToString();
		}
	}

	public class GString : GDbType
	{
		public static readonly GString Null = new GString((string)null);

		public GString(string value) : base(value)
		{
		}

		/// <summary>
		/// A NULL string for a column of at most maxSize characters.
		/// </summary>
		public GString(ushort maxSize) : base(null)
		{
		}

		public bool IsNullOrEmpty
		{
			get { return string.IsNullOrEmpty(this); }
		}

		/// <summary>
		/// The value cut to at most maxSize characters; null gives NULL.
		/// </summary>
		public static GString Left(string value, ushort maxSize)
		{
			if (value == null)
				return Null;
			return new GString(value.Length > maxSize ? value.Substring(0, maxSize) : value);
		}

		public static implicit operator GString(string value)
		{
			return new GString(value);
		}

		public static implicit operator string(GString value)
		{
			return (value == null || value.IsNull) ? null : (string)value.DbValue;
		}
	}

	public class GInt16 : GDbType
	{
		public static readonly GInt16 Null = new GInt16();

		private GInt16() : base(null)
		{
		}

		public GInt16(short value) : base(value)
		{
		}

		public static implicit operator GInt16(short value)
		{
			return new GInt16(value);
		}
	}

	public class GInt32 : GDbType
	{
		public static readonly GInt32 Null = new GInt32();

		private GInt32() : base(null)
		{
		}

		public GInt32(int value) : base(value)
		{
		}
	}

	public class GDecimal : GDbType
	{
		public static readonly GDecimal Null = new GDecimal();

		private GDecimal() : base(null)
		{
		}

		public GDecimal(decimal value) : base(value)
		{
		}
	}

	/// <summary>
	/// A date without its time of day.
	/// </summary>
	public class GDate : GDbType
	{
		public static readonly GDate Null = new GDate();

		private GDate() : base(null)
		{
		}

		public GDate(DateTime value) : base(value.Date)
		{
		}
	}

	public class GDateTime : GDbType
	{
		public static readonly GDateTime Null = new GDateTime();

		private GDateTime() : base(null)
		{
		}

		public GDateTime(DateTime value) : base(value)
		{
		}
	}

	public class GBoolean : GDbType
	{
		public GBoolean(bool value) : base(value)
		{
		}
	}

	public static class GStringExtensions
	{
		public static bool IsNullOrEmpty(this string s)
		{
			return string.IsNullOrEmpty(s);
		}
	}
}
