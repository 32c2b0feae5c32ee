// Stand-in for the host program's test-method library, which is not available here.
// It holds only the types that this library uses.

namespace Agilent.B1500.Test.Methods.ServiceInterface {
	/// <summary>
	/// The setup of a test, as the host program runs it.
	/// </summary>
	public interface ITestSetup {
	}

	/// <summary>
	/// The profile of a test setup.
	/// </summary>
	public interface ITestSetupProfile {
	}
}
