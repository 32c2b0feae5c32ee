/*
 * Checks how TraceTrackKey builds its Datum pair and its Keys from two names, a descriptor pair or
 * a StringCollection, reading null names as empty. It also covers time stamps, Empty, and the copy
 * constructors. A copy given flags takes them, while an omitted flag carries over from the source.
 * Copies share the source's Keys, so renaming a key in the source shows through the copy.
 */
using System;
using System.Collections.Specialized;
using Agilent.B1500.DataModels;
using Xunit;

namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Tests {
	public class TraceTrackKeyTests {
		[Fact]
		public void KeyFromTwoNamesHoldsThemAsDatum() {
			TraceTrackKey key = new TraceTrackKey("Vd", null);

			Assert.Equal("Vd", key.Datum.X);
			Assert.Equal("", key.Datum.Y);
			Assert.False(key.Exposing);
			Assert.False(key.Inverting);
		}

		[Fact]
		public void KeyFromDescriptorsTakesTheirNames() {
			TraceTrackKey key = new TraceTrackKey(new Sample<IDescriptor, IDescriptor>(new Descriptor("Vg"), null));
			// A descriptor with a null name gives an empty X, printed as (,Id).
			TraceTrackKey unnamed = new TraceTrackKey(new Sample<IDescriptor, IDescriptor>(new Descriptor(null), new Descriptor("Id")));

			Assert.Equal("(Vg,)", key.Datum.ToString());
			Assert.Equal("(,Id)", unnamed.Datum.ToString());
		}

		[Fact]
		public void KeyFromStringCollectionCopiesItAndTakesNullAsEmpty() {
			// With three names, Datum comes from the first two, giving (Vd,) because null reads as
			// empty. The key holds its own collection, so renaming names[0] afterward leaves it
			// unchanged.
			StringCollection names = new StringCollection { "Vd", null, "Ig" };
			TraceTrackKey key = new TraceTrackKey(names);
			names[0] = "Vg";

			Assert.Equal("(Vd,)", key.Datum.ToString());
			Assert.Equal(3, key.Keys.Count);
			Assert.NotSame(names, key.Keys);
		}

		[Fact]
		public void KeyWithAGivenTimeStampAndEmpty() {
			DateTime stamp = new DateTime(2026, 12, 14, 9, 30, 0);

			Assert.Equal(stamp, new TraceTrackKey("Vd", "Id", stamp).TimeStamp);
			Assert.Equal(stamp, new TraceTrackKey(new Sample<string, string>("Vd", null), stamp).TimeStamp);
			Assert.Equal("(,)", new TraceTrackKey(stamp).Datum.ToString());
			Assert.Equal(DateTime.MinValue, TraceTrackKey.Empty.TimeStamp);
			Assert.Equal("(,)", TraceTrackKey.Empty.Datum.ToString());
		}

		[Fact]
		public void CopiesSetOrCarryTheFlagsAndShareTheKeys() {
			TraceTrackKey key = new TraceTrackKey("Vd", "Id");
			key.Inverting = true;

			// With one flag, Exposing is set and Inverting stays true from key. With two flags,
			// both are set to false.
			TraceTrackKey exposed = new TraceTrackKey(key, true);
			TraceTrackKey both = new TraceTrackKey(key, false, false);
			Assert.True(exposed.Exposing);
			Assert.True(exposed.Inverting);
			Assert.False(both.Exposing);
			Assert.False(both.Inverting);
			Assert.Equal(key.TimeStamp, both.TimeStamp);

			key.Keys[1] = "Ig";
			Assert.Equal("(Vd,Ig)", exposed.Datum.ToString());
			Assert.Same(key.Keys, both.Keys);
		}

		[Fact]
		public void KeyFromTheParameterlessConstructorThrowsOnDatum() {
			// Reading Datum on a key from the parameterless constructor throws
			// ArgumentOutOfRangeException.
			Assert.Throws<ArgumentOutOfRangeException>(() => new TraceTrackKey().Datum);
		}
	}
}
