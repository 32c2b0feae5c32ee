using System.Collections.Generic;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Tests {
	/// <summary>
	/// A named descriptor, as the host's data model hands them out.
	/// </summary>
	internal sealed class Descriptor : IDescriptor {
		public Descriptor(string name) {
			Name = name;
		}

		public string Name { get; }
	}

	/// <summary>
	/// A qualified value; the tests compare these by reference.
	/// </summary>
	internal sealed class Qualified : IQualifiedDouble {
	}

	/// <summary>
	/// Plays the host's live pulse, step and direct-sampling common setting, for the snapshots that
	/// copy from an interface with no other implementation.
	/// </summary>
	internal sealed class LiveCommonSetting : ISmuPulseCommonSetting, ISmuStepCommonSetting, ISmuDirectSamplingCommonSetting {
		public LiveCommonSetting() {
			DirectSampling = this;
		}

		public IQualifiedDouble ApertureTime { get; set; }
		public IQualifiedDouble[] ApertureTimes { get; set; }
		public IQualifiedDouble ActualApertureDelay { get; set; }
		public IQualifiedDouble ApertureDelay { get; set; }
		public IQualifiedDouble[] ApertureDelays { get; set; }
		public ISmuDirectSamplingCommonSetting DirectSampling { get; set; }
		public IQualifiedDouble PulsePeriod { get; set; }
		public IQualifiedDouble[] PulsePeriods { get; set; }
		public IQualifiedDouble StepTime { get; set; }
		public IQualifiedDouble[] StepTimes { get; set; }
		public IQualifiedDouble Delay { get; set; }
		public IQualifiedDouble[] Delays { get; set; }
		public IQualifiedDouble Duration { get; set; }
		public IQualifiedDouble[] Durations { get; set; }
		public IQualifiedDouble ArmingEventCount { get; set; }
		public IQualifiedDouble[] ArmingEventCounts { get; set; }
		public IQualifiedDouble ArmingStepCount { get; set; }
		public IQualifiedDouble[] ArmingStepCounts { get; set; }
		public bool AutoTiming { get; set; }

		public void AdjustTiming() {
		}

		public KeyValuePair<int, int> Address() {
			return new KeyValuePair<int, int>();
		}

		public void ClaimFeatureLicense() {
		}
	}
}
