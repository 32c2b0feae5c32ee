/*
 * Checks Trace and CompactTrace over the samples (0,0), (1,1) and (2,4) with a range from (0,0) to
 * (2,4), covering count, indexing, range and text form. The text form is the step index, range,
 * count and braced samples, joined by the given separator. The tests also cover building from a
 * list or a count, the Empty instances, and where the two types differ. Trace keeps a passed array
 * but copies a list, and Trace.Empty's indexer throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Tests {
	public class TraceTests {
		private static readonly Range<int, int> range = new Range<int, int>(new Sample<int, int>(0, 0), new Sample<int, int>(2, 4));

		/// <summary>
		/// Each call returns a new array, so one test changing its samples cannot affect another.
		/// </summary>
		private static Sample<int, int>[] Samples() {
			return new[] { new Sample<int, int>(0, 0), new Sample<int, int>(1, 1), new Sample<int, int>(2, 4) };
		}

		[Fact]
		public void CompactTraceHoldsSamplesAsTwoSeries() {
			CompactTrace<int, int> trace = new CompactTrace<int, int>(range, Samples());

			Assert.Equal(3, trace.Count);
			Assert.Equal(1, trace[1].X);
			Assert.Equal(4, trace[2].Y);
			Assert.Equal(range, trace.Range);
			// Step index 0, the range, count 3, then the samples in braces, with the same
			// separator used at both levels.
			Assert.Equal("0; [(0,0),(2,4)]; 3; {(0,0); (1,1); (2,4)}", trace.ToString("; "));
		}

		[Fact]
		public void CompactTraceFromListOrCount() {
			List<Sample<int, int>> list = new List<Sample<int, int>>(Samples());
			CompactTrace<int, int> fromList = new CompactTrace<int, int>(range, list);
			// Built from a count of 2, the trace holds default samples, so fromCount[1].Y is 0. A
			// count of -5 gives 0 samples rather than an exception.
			CompactTrace<int, int> fromCount = new CompactTrace<int, int>(range, 2);

			Assert.EndsWith(",3,{(0,0),(1,1),(2,4)}", fromList.ToString(","));
			Assert.Equal(2, fromCount.Count);
			Assert.Equal(0, fromCount[1].Y);
			Assert.Equal(0, new CompactTrace<int, int>(range, -5).Count);
		}

		[Fact]
		public void CompactTraceEmptyHasNoSamplesAndIndexingPastTheEndThrows() {
			CompactTrace<int, int> empty = CompactTrace<int, int>.Empty;

			// Empty has step index -1 and a default range, which prints as [(0,0),(0,0)].
			Assert.Equal(-1, empty.StepIndex);
			Assert.Equal(0, empty.Count);
			Assert.Equal("-1,[(0,0),(0,0)],0,{}", empty.ToString(","));
			Assert.Throws<IndexOutOfRangeException>(() => new CompactTrace<int, int>(range, Samples())[3]);
		}

		[Fact]
		public void TraceHoldsSamples() {
			Trace<int, int> trace = new Trace<int, int>(range, Samples());

			Assert.Equal(0, trace.StepIndex);
			Assert.Equal(3, trace.Count);
			Assert.Equal(1, trace[1].X);
			Assert.Equal(range, trace.Range);
			Assert.Equal("0; [(0,0),(2,4)]; 3; {(0,0); (1,1); (2,4)}", trace.ToString("; "));
		}

		[Fact]
		public void TraceKeepsItsArrayButCopiesAList() {
			Sample<int, int>[] samples = Samples();
			List<Sample<int, int>> list = new List<Sample<int, int>>(Samples());
			Trace<int, int> fromArray = new Trace<int, int>(range, samples);
			Trace<int, int> fromList = new Trace<int, int>(range, list);

			// Changing the array shows through fromArray, while changing the list leaves fromList
			// as it was.
			samples[0] = new Sample<int, int>(7, 7);
			list[0] = new Sample<int, int>(7, 7);
			Assert.Equal(7, fromArray[0].X);
			Assert.Equal(0, fromList[0].X);
		}

		[Fact]
		public void TraceFromCountClampsANegativeCount() {
			Assert.Equal(2, new Trace<int, int>(range, 2).Count);
			Assert.Equal(0, new Trace<int, int>(range, -5).Count);
			// A null array or a null list each give an empty trace instead of throwing.
			Assert.Equal(0, new Trace<int, int>(range, (Sample<int, int>[])null).Count);
			Assert.Equal(0, new Trace<int, int>(range, (IList<Sample<int, int>>)null).Count);
		}

		[Fact]
		public void TraceEmptyCountsNoSamplesButItsIndexerThrows() {
			Trace<int, int> empty = Trace<int, int>.Empty;

			Assert.Equal(-1, empty.StepIndex);
			Assert.Equal(0, empty.Count);
			Assert.Equal("-1,[(0,0),(0,0)],0,{}", empty.ToString(","));
			// Past the end of three samples, index 3 throws IndexOutOfRangeException for both
			// trace types.
			Assert.Throws<NullReferenceException>(() => empty[0]);
			Assert.Throws<IndexOutOfRangeException>(() => new Trace<int, int>(range, Samples())[3]);
		}
	}
}
