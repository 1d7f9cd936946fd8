namespace Veldazo
{
	/// <summary>
	/// This is the abstract base class of all services
	/// </summary>
	public abstract class BaseService
	{
		// *** constructor
		protected BaseService()
		{
		}
	}
}
