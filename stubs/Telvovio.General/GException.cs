// Stand-in for the maker's framework (Telvovio.General), which is not to be had: the exception
// that carries an error code, the code of the operation it happened in, and parameters.
using System;

namespace Telvovio.General
{
	public class GException : Exception
	{
		public GException(int errorCode, int parentCode, Exception inner, params object[] args)
			: base(Zprava(errorCode, parentCode, inner, args), inner)
		{
		}

		public GException(int errorCode, int parentCode, params object[] args)
			: base(Zprava(errorCode, parentCode, null, args))
		{
		}

		private static string Zprava(int errorCode, int parentCode, Exception inner, object[] args)
		{
			string zprava = "GException " + errorCode + " (" + parentCode + "): " + string.Join("; ", args ?? new object[0]);
			return inner == null ? zprava : zprava + " <- " + inner.Message;
		}
	}
}
