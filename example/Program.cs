/*
 * Builds three samples and a range that spans them, then prints a Trace and a CompactTrace made
 * from the same samples. It then prints the datum of a key made from two names, and an operation
 * whose ID and operands are given with padding.
 */
using System;
using Agilent.B1500.Test.Methods.TracerTest.ServiceInterface;

// A caller's view of the library: two traces from the same samples, a key and an operation.
Sample<double, double>[] samples = {
	new Sample<double, double>(0.0, 0.0),
	new Sample<double, double>(0.5, 1.2e-3),
	new Sample<double, double>(1.0, 2.5e-3),
};
// The range pairs the first and last sample, here (0.0, 0.0) and (1.0, 2.5e-3).
Range<double, double> range = new Range<double, double>(samples[0], samples[samples.Length - 1]);

Trace<double, double> trace = new Trace<double, double>(range, samples);
CompactTrace<double, double> compact = new CompactTrace<double, double>(range, samples);
Console.WriteLine("Trace:        " + trace.ToString(", "));
Console.WriteLine("CompactTrace: " + compact.ToString(", "));

TraceTrackKey key = new TraceTrackKey("Vd", "Id");
Console.WriteLine("Key datum:    " + key.Datum);

// ValueTypeTests show that the ID and Lhs setters trim padding like this, so the printed ID reads
// Rds.
ArithmeticBinomialOperation operation = new ArithmeticBinomialOperation("  Rds ");
operation.Lhs = " Vd ";
operation.Arithmetic = ArithmeticBinomialOperation.Arithmetics.Div;
operation.Rhs = "Id  ";
Console.WriteLine("Operation:    " + operation.ID + " = " + operation.Lhs + " " + operation.Arithmetic + " " + operation.Rhs);
