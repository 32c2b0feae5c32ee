/*
 * Checks ArithmeticBinomialOperation: its defaults, how it trims and reads null for ID and
 * operands, the unit falling back to None, and that Clone makes an independent copy. It also
 * checks how Sample and Range are written as text, and how ExtendedSample reads X and Y from its
 * data array.
 */
using Agilent.B1500.DataModels;
using Xunit;

namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Tests {
	public class ValueTypeTests {
		[Fact]
		public void NewOperationIsADisabledAdditionWithoutUnitOrOperands() {
			// A new operation is disabled, uses Add, has PhysicalUnit.None as its unit, and has
			// empty operands.
			ArithmeticBinomialOperation operation = new ArithmeticBinomialOperation("Rds");

			Assert.Equal("Rds", operation.ID);
			Assert.False(operation.Enabled);
			Assert.Equal(ArithmeticBinomialOperation.Arithmetics.Add, operation.Arithmetic);
			Assert.Same(PhysicalUnit.None, operation.Unit);
			Assert.Equal("", operation.Lhs);
			Assert.Equal("", operation.Rhs);
		}

		[Fact]
		public void OperationTrimsIdAndOperandsAndTakesNullAsEmpty() {
			// A null ID becomes empty. The setters strip surrounding whitespace, including a tab,
			// and a null Rhs reads back as empty.
			ArithmeticBinomialOperation operation = new ArithmeticBinomialOperation(null);
			Assert.Equal("", operation.ID);

			operation.ID = "  Rds ";
			operation.Lhs = " Vd";
			operation.Rhs = null;
			Assert.Equal("Rds", operation.ID);
			Assert.Equal("Vd", operation.Lhs);
			Assert.Equal("", operation.Rhs);
			Assert.Equal("Id", new ArithmeticBinomialOperation("\tId ").ID);
		}

		[Fact]
		public void OperationUnitFallsBackToNoneForNull() {
			PhysicalUnit ohm = new PhysicalUnit();
			ArithmeticBinomialOperation operation = new ArithmeticBinomialOperation("Rds");

			operation.Unit = ohm;
			Assert.Same(ohm, operation.Unit);
			// Setting the unit to null reads back as PhysicalUnit.None, not null.
			operation.Unit = null;
			Assert.Same(PhysicalUnit.None, operation.Unit);
		}

		[Fact]
		public void OperationCloneIsAnEqualCopyThatChangesOnItsOwn() {
			PhysicalUnit ohm = new PhysicalUnit();
			ArithmeticBinomialOperation operation = new ArithmeticBinomialOperation("Rds");
			operation.Unit = ohm;
			operation.Arithmetic = ArithmeticBinomialOperation.Arithmetics.Div;
			operation.Lhs = "Vd";
			operation.Rhs = "Id";
			operation.Enabled = true;

			// The clone carries every property set above and shares the same unit reference. Later
			// changes to the clone's Lhs and Enabled leave the original as it was.
			ArithmeticBinomialOperation clone = (ArithmeticBinomialOperation)operation.Clone();
			Assert.NotSame(operation, clone);
			Assert.Equal("Rds", clone.ID);
			Assert.Same(ohm, clone.Unit);
			Assert.Equal(ArithmeticBinomialOperation.Arithmetics.Div, clone.Arithmetic);
			Assert.Equal("Vd", clone.Lhs);
			Assert.Equal("Id", clone.Rhs);
			Assert.True(clone.Enabled);

			clone.Lhs = "Vg";
			clone.Enabled = false;
			Assert.Equal("Vd", operation.Lhs);
			Assert.True(operation.Enabled);
		}

		[Fact]
		public void SampleAndRangeAreWrittenAsPointAndPair() {
			Range<int, int> range = new Range<int, int>(new Sample<int, int>(0, 1), new Sample<int, int>(5, 9));

			// A Sample prints as (x,y) and a Range as [minimum,maximum], with a null component
			// printing as nothing, as in (,b).
			Assert.Equal("(0,1)", range.Minimum.ToString());
			Assert.Equal("[(0,1),(5,9)]", range.ToString());
			Assert.Equal("(,b)", new Sample<string, string>(null, "b").ToString());
		}

		[Fact]
		public void ExtendedSampleReadsXAndYFromDataAndItsCopySharesTheArray() {
			int[] data = { 3, 4, 5 };
			// X and Y are the first two elements, 3 and 4. The copy holds the same array, and two
			// values build a data array of just those two.
			ExtendedSample<int> sample = new ExtendedSample<int>(data);
			ExtendedSample<int> copy = new ExtendedSample<int>(sample);

			Assert.Equal(3, sample.X);
			Assert.Equal(4, sample.Y);
			Assert.Same(data, copy.Data);
			Assert.Equal(new[] { 1, 2 }, new ExtendedSample<int>(1, 2).Data);
		}
	}
}
