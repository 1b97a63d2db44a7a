// Stand-in for the maker's framework (Telvovio.General), which is not to be had: the marker
// interfaces, the table and column attributes of the DTOs, and the proxy kind.
using System;

namespace Telvovio.General
{
	public interface IGObject
	{
	}

	public interface IGDto
	{
	}

	[AttributeUsage(AttributeTargets.Class)]
	public sealed class GTableAttribute : Attribute
	{
		public GTableAttribute(string tableName)
		{
		}

		public bool DbRefresh { get; set; }

		public string DbFromVersion { get; set; }
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class GKeyAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class GRequiredAttribute : Attribute
	{
	}

	[AttributeUsage(AttributeTargets.Field)]
	public sealed class GLengthAttribute : Attribute
	{
		public GLengthAttribute(int length)
		{
		}

		public GLengthAttribute(int length, int scale)
		{
		}
	}

	public enum GProxyType
	{
		None
	}
}
