// Stand-in for the host program's data-model library, which is not available here.
// It holds only the types and members that this library uses.

namespace Agilent.B1500.DataModels {
	/// <summary>
	/// Identifies a named item of the host's data model.
	/// </summary>
	public interface IDescriptor {
		string Name { get; }
	}

	/// <summary>
	/// A set of descriptors that a setting can choose from.
	/// </summary>
	public interface IDescriptorSet {
	}

	/// <summary>
	/// A value with its qualifiers, as the host's settings hold it.
	/// </summary>
	public interface IQualifiedDouble {
	}

	/// <summary>
	/// A physical unit; None stands for a quantity without unit.
	/// </summary>
	public class PhysicalUnit {
		public static readonly PhysicalUnit None = new PhysicalUnit();
	}
}
