// Stand-in for the maker's framework (Telvovio.App.Core), which is not to be had: the bases of
// the application server's method requests and responses.
namespace Telvovio.App.Core
{
	public abstract class GAibMethodRequest
	{
	}

	public abstract class GAibMethodResponse
	{
	}
}
