/*
 * Checks that the scope, SMU channel and SMU common setting snapshots copy each property from the
 * source given to their constructor. The copy keeps the very same references rather than new
 * values, and a null source makes the constructor throw ArgumentNullException. The shared
 * descriptor, value and values fields supply the identities that each Assert.Same compares. Common
 * settings are copied from a LiveCommonSetting, whose DirectSampling points at itself. The tests
 * also show that a pulse snapshot's DirectSampling can change without touching that live source.
 */
using System;
using Agilent.B1500.DataModels;
using Xunit;

namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Tests {
	public class SettingSnapshotTests {
		/// <summary>
		/// Each of these is its own instance, so Assert.Same proves that a snapshot kept the exact
		/// reference and not merely an equal object.
		/// </summary>
		private readonly Descriptor descriptor = new Descriptor("100 mA");
		private readonly Qualified value = new Qualified();
		private readonly IQualifiedDouble[] values = { new Qualified(), new Qualified() };

		[Fact]
		public void ScopeSettingCopiesItsSource() {
			PhysicalUnit volt = new PhysicalUnit();
			Range<int, int> range = new Range<int, int>(new Sample<int, int>(0, -1), new Sample<int, int>(5, 1));
			// Datum has a null Y and Unit pairs a new unit with PhysicalUnit.None, so the copy has
			// to carry both halves of each pair, as the check on Scale.Y being Log shows.
			ScopeSetting<int, int> source = new ScopeSetting<int, int> {
				Datum = new Sample<IDescriptor, IDescriptor>(descriptor, null),
				Unit = new Sample<PhysicalUnit, PhysicalUnit>(volt, PhysicalUnit.None),
				Scale = new Sample<ScopeScale, ScopeScale>(ScopeScale.Linear, ScopeScale.Log),
				Range = range,
				AutoRanging = true,
			};

			ScopeSetting<int, int> copy = new ScopeSetting<int, int>(source);
			Assert.Same(descriptor, copy.Datum.X);
			Assert.Same(volt, copy.Unit.X);
			Assert.Equal(ScopeScale.Log, copy.Scale.Y);
			// Range is compared by equality, not by reference, since the test holds the range and
			// not an instance the copy could share.
			Assert.Equal(range, copy.Range);
			Assert.True(copy.AutoRanging);
		}

		[Fact]
		public void ChannelSnapshotsCopyTheirSource() {
			// Each channel snapshot is copied from a second instance of its own type filled by an
			// object initializer. For each one, a single descriptor, single value or array member
			// is checked.
			SmuBiasChannelSetting bias = new SmuBiasChannelSetting(new SmuBiasChannelSetting { SourceRange = descriptor, Source = value, Compliances = values });
			Assert.Same(descriptor, bias.SourceRange);
			Assert.Same(value, bias.Source);
			Assert.Same(values, bias.Compliances);

			SmuPrimarySweepChannelSetting primary = new SmuPrimarySweepChannelSetting(new SmuPrimarySweepChannelSetting { ComplianceRange = descriptor, Stop = value, Starts = values });
			Assert.Same(descriptor, primary.ComplianceRange);
			Assert.Same(value, primary.Stop);
			Assert.Same(values, primary.Starts);

			SmuSecondarySweepChannelSetting secondary = new SmuSecondarySweepChannelSetting(new SmuSecondarySweepChannelSetting { SweepRange = descriptor, Step = value, PowerCompliances = values });
			Assert.Same(descriptor, secondary.SweepRange);
			Assert.Same(value, secondary.Step);
			Assert.Same(values, secondary.PowerCompliances);

			// The pulse channel snapshot is checked only on a value and an array, since no
			// descriptor is set on it.
			SmuPulseChannelSetting pulse = new SmuPulseChannelSetting(new SmuPulseChannelSetting { PulseBase = value, Durations = values });
			Assert.Same(value, pulse.PulseBase);
			Assert.Same(values, pulse.Durations);
		}

		[Fact]
		public void CommonSnapshotsCopyTheirSource() {
			SmuPrimarySweepCommonSetting primary = new SmuPrimarySweepCommonSetting(new SmuPrimarySweepCommonSetting { Polarity = descriptor, HoldTime = value, InterlacingCounts = values });
			Assert.Same(descriptor, primary.Polarity);
			Assert.Same(value, primary.HoldTime);
			Assert.Same(values, primary.InterlacingCounts);

			SmuSecondarySweepCommonSetting secondary = new SmuSecondarySweepCommonSetting(new SmuSecondarySweepCommonSetting { StepCount = value, HoldTimes = values });
			Assert.Same(value, secondary.StepCount);
			Assert.Same(values, secondary.HoldTimes);

			LiveCommonSetting live = new LiveCommonSetting { Delay = value, ArmingStepCounts = values, AutoTiming = true };
			// The direct-sampling snapshot is read back through its interface, covering a value,
			// an array and the AutoTiming flag.
			ISmuDirectSamplingCommonSetting directSampling = new SmuDirectSamplingCommonSetting(live);
			Assert.Same(value, directSampling.Delay);
			Assert.Same(values, directSampling.ArmingStepCounts);
			Assert.True(directSampling.AutoTiming);

			live = new LiveCommonSetting { PulsePeriod = value, ActualApertureDelay = value, ApertureTimes = values, Durations = values };
			// The pulse and step snapshots reach into live.DirectSampling, which is live itself.
			// That is why Durations and ArmingEventCount set on live show up under their
			// DirectSampling.
			SmuPulseCommonSetting pulse = new SmuPulseCommonSetting(live);
			Assert.Same(value, pulse.PulsePeriod);
			Assert.Same(value, pulse.ActualApertureDelay);
			Assert.Same(values, pulse.ApertureTimes);
			Assert.Same(values, pulse.DirectSampling.Durations);

			live = new LiveCommonSetting { StepTimes = values, ApertureDelay = value, ArmingEventCount = value };
			SmuStepCommonSetting step = new SmuStepCommonSetting(live);
			Assert.Same(values, step.StepTimes);
			Assert.Same(value, step.ApertureDelay);
			Assert.Same(value, step.DirectSampling.ArmingEventCount);
		}

		[Fact]
		public void ChangeThroughDirectSamplingOfACommonSettingStays() {
			// live.AutoTiming starts false, and writes through pulse.DirectSampling must not reach
			// it. This shows the snapshot's DirectSampling is its own object and not the live
			// source.
			LiveCommonSetting live = new LiveCommonSetting();
			SmuPulseCommonSetting pulse = new SmuPulseCommonSetting(live);

			pulse.DirectSampling.AutoTiming = true;
			pulse.DirectSampling.Duration = value;
			Assert.True(pulse.DirectSampling.AutoTiming);
			Assert.Same(value, pulse.DirectSampling.Duration);
			Assert.False(live.AutoTiming);
		}

		[Fact]
		public void SnapshotsRefuseANullSource() {
			// The source has a null DirectSampling. The monitor, pulse and step snapshots must
			// throw ArgumentNullException for it just as they do for a null source, so they
			// require the nested setting as well.
			LiveCommonSetting withoutDirectSampling = new LiveCommonSetting { DirectSampling = null };

			Assert.Throws<ArgumentNullException>(() => new ScopeSetting<int, int>(null));
			Assert.Throws<ArgumentNullException>(() => new SmuBiasChannelSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuPrimarySweepChannelSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuSecondarySweepChannelSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuPulseChannelSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuPrimarySweepCommonSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuSecondarySweepCommonSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuDirectSamplingCommonSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuMonitorCommonSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuPulseCommonSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuStepCommonSetting(null));
			Assert.Throws<ArgumentNullException>(() => new SmuMonitorCommonSetting(withoutDirectSampling));
			Assert.Throws<ArgumentNullException>(() => new SmuPulseCommonSetting(withoutDirectSampling));
			Assert.Throws<ArgumentNullException>(() => new SmuStepCommonSetting(withoutDirectSampling));
		}
	}
}
