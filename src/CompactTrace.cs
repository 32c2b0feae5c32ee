using System;
using System.Collections.Generic;
using System.Text;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// Traceメソッドリザルトを実装したクラスです。
	/// <para>データ値は2値直交座標軸で定義されます。</para>
	/// </summary>
	/// <typeparam name="TX">データサンプルのX値の型を指定します。</typeparam>
	/// <typeparam name="TY">データサンプルのY値の型を指定します。</typeparam>
	[Serializable]
	public struct CompactTrace<TX, TY> : ITrace<TX, TY> {
		#region メンバフィールド
		/// <summary>
		/// ステップ番号を表します。
		/// <para>0以上。</para>
		/// <para>0:最初のステップ。</para>
		/// <para>-1:測定リザルトに無効なデータ値が混入した場合に指定するステップ番号。</para>
		/// </summary>
		private int stepIndex;

		/// <summary>
		/// データ値の範囲の最小値（X項目）を表します。
		/// </summary>
		private TX xRangeMinimum;

		/// <summary>
		/// データ値の範囲の最小値（Y項目）を表します。
		/// </summary>
		private TY yRangeMinimum;

		/// <summary>
		/// データ値の範囲の最大値（X項目）を表します。
		/// </summary>
		private TX xRangeMaximum;

		/// <summary>
		/// データ値の範囲の最大値（Y項目）を表します。
		/// </summary>
		private TY yRangeMaximum;

		/// <summary>
		/// 測定データ値（X項目）の列を表します。
		/// </summary>
		private TX[] xSeries;

		/// <summary>
		/// 測定データ値（Y項目）の列を表します。
		/// </summary>
		private TY[] ySeries;
		#endregion

		#region 初期化
		/// <summary>
		/// このインスタンスの初期化を表す値を取得します。
		/// </summary>
		/// <returns>このインスタンスの初期化を表す値。</returns>
		public static CompactTrace<TX, TY> Empty {
			// Step index -1 marks a trace holding invalid data; the range is all default values
			// and both series are null, so Count is 0.
			get { return new CompactTrace<TX, TY>(-1, new Range<TX, TY>(), default(TX[]), default(TY[])); }
		}

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="range">データ値の範囲を指定します。</param>
		/// <param name="count">測定データ値の総数を指定します。</param>
		public CompactTrace(Range<TX, TY> range, int count) : this(0, range, count) { }

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="stepIndex">ステップ番号を指定します。</param>
		/// <param name="range">データ値の範囲を指定します。</param>
		/// <param name="count">測定データ値の総数を指定します。</param>
		public CompactTrace(int stepIndex, Range<TX, TY> range, int count) : this(stepIndex, range, new TX[(count < 0) ? 0 : count], new TY[(count < 0) ? 0 : count]) { }

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="range">データ値の範囲を指定します。</param>
		/// <param name="samples">測定データの配列を指定します。</param>
		public CompactTrace(Range<TX, TY> range, Sample<TX, TY>[] samples) : this(0, range, samples) { }

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="stepIndex">ステップ番号を指定します。</param>
		/// <param name="range">データ値の範囲を指定します。</param>
		/// <param name="samples">測定データの配列を指定します。</param>
		public CompactTrace(int stepIndex, Range<TX, TY> range, Sample<TX, TY>[] samples) : this(stepIndex, range, CreateXSeries(samples), CreateYSeries(samples)) { }

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="range">データ値の範囲を指定します。</param>
		/// <param name="samples">測定データのリストを指定します。</param>
		public CompactTrace(Range<TX, TY> range, IList<Sample<TX, TY>> samples) : this(0, range, samples) { }

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="stepIndex">ステップ番号を指定します。</param>
		/// <param name="range">データ値の範囲を指定します。</param>
		/// <param name="samples">測定データのリストを指定します。</param>
		public CompactTrace(int stepIndex, Range<TX, TY> range, IList<Sample<TX, TY>> samples) : this(stepIndex, range, new TX[((samples != null) ? samples.Count : 0)], new TY[((samples != null) ? samples.Count : 0)]) {
			// The two series were allocated with the same length, so one bound serves both.
			for (int i = 0; i < xSeries.Length; i++) {
				xSeries[i] = samples[i].X;
				ySeries[i] = samples[i].Y;
			}
		}

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="stepIndex">ステップ番号を指定します。</param>
		/// <param name="range">データ値の範囲を指定します。</param>
		/// <param name="xSeries">測定データ値（X項目）の列を指定します。</param>
		/// <param name="ySeries">測定データ値（Y項目）の列を指定します。</param>
		private CompactTrace(int stepIndex, Range<TX, TY> range, TX[] xSeries, TY[] ySeries) {
			this.stepIndex = stepIndex;
			// The range is kept as four separate fields and rebuilt on each read, so Range always
			// returns a fresh copy.
			DecomposeRange(range, out xRangeMinimum, out yRangeMinimum, out xRangeMaximum, out yRangeMaximum);
			this.xSeries = xSeries;
			this.ySeries = ySeries;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// ステップ番号を取得します。
		/// <para>0以上。</para>
		/// <para>0:最初のステップ。</para>
		/// <para>-1:測定リザルトに無効なデータ値が混入した場合のステップ番号。</para>
		/// </summary>
		/// <returns>ステップ番号。</returns>
		int ITrace<TX, TY>.StepIndex {
			get { return stepIndex; }
		}

		/// <summary>
		/// ステップ番号を取得・設定します。
		/// <para>0以上。</para>
		/// <para>0:最初のステップ。</para>
		/// <para>-1:測定リザルトに無効なデータ値が混入した場合に指定するステップ番号。</para>
		/// </summary>
		/// <returns>ステップ番号。</returns>
		public int StepIndex {
			get { return stepIndex; }
			set { stepIndex = value; }
		}

		/// <summary>
		/// 測定データ値の範囲を取得します。
		/// </summary>
		/// <returns>測定データ値の範囲。</returns>
		IRange<TX, TY> ITrace<TX, TY>.Range {
			// This builds a new Range struct on every call, so changing the returned value never
			// changes the trace.
			get { return CreateRange(); }
		}

		/// <summary>
		/// 測定データ値の範囲を取得・設定します。
		/// </summary>
		/// <returns>測定データ値の範囲。</returns>
		public Range<TX, TY> Range {
			get { return CreateRange(); }
			set { DecomposeRange(value, out xRangeMinimum, out yRangeMinimum, out xRangeMaximum, out yRangeMaximum); }
		}

		/// <summary>
		/// 測定データ値の総数を取得します。
		/// </summary>
		/// <returns>測定データ値の総数。</returns>
		public int Count {
			// Null series count as zero, which is how Empty reports no samples.
			get { return GetCount(); }
		}

		/// <summary>
		/// 測定データを取得します。
		/// </summary>
		/// <param name="index">インデックスを指定します。</param>
		/// <returns>測定データ。</returns>
		public ISample<TX, TY> this[int index] {
			get { return SampleAt(index); }
		}
		#endregion

		#region publicメソッド
		/// <summary>
		/// このインスタンスの現在の値を表す文字列を返します。
		/// </summary>
		/// <returns>このインスタンスの現在の値を表す文字列。</returns>
		public override string ToString() {
			return BuildString(Environment.NewLine);
		}

		/// <summary>
		/// このインスタンスの現在の値を表す文字列を返します。
		/// </summary>
		/// <param name="delimiter">データ値を区切るための文字列を指定します。</param>
		/// <returns>このインスタンスの現在の値を表す文字列。</returns>
		public string ToString(string delimiter) {
			return BuildString(delimiter);
		}
		#endregion

		#region プライベートメソッド
		private Range<TX, TY> CreateRange() {
			return new Range<TX, TY>(new Sample<TX, TY>(xRangeMinimum, yRangeMinimum), new Sample<TX, TY>(xRangeMaximum, yRangeMaximum));
		}

		private static void DecomposeRange(Range<TX, TY> range, out TX xRangeMinimum, out TY yRangeMinimum, out TX xRangeMaximum, out TY yRangeMaximum) {
			xRangeMinimum = range.Minimum.X;
			yRangeMinimum = range.Minimum.Y;
			xRangeMaximum = range.Maximum.X;
			yRangeMaximum = range.Maximum.Y;
		}

		private int GetCount() {
			return (xSeries != null) ? xSeries.Length : 0;
		}

		private Sample<TX, TY> SampleAt(int index) {
			// Each call builds a new Sample from the two series; an index outside 0..Count-1
			// throws IndexOutOfRangeException.
			return new Sample<TX, TY>(xSeries[index], ySeries[index]);
		}

		private string BuildString(string delimiter) {
			StringBuilder builder = new StringBuilder();
			int count = GetCount();
			// The layout is step, range, count and then the samples in braces, each part separated
			// by the delimiter.
			builder.Append(stepIndex).Append(delimiter).Append(CreateRange()).Append(delimiter).Append(count).Append(delimiter).Append("{");
			// The last sample is written outside the loop so that no delimiter follows it; with 3
			// samples, n is 2 and the result ends "(x2,y2)}".
			int n = count - 1;
			// When the trace is empty, n is -1, so only "{}" is written.
			if (0 <= n) {
				for (int i = 0; i < n; i++) {
					builder.Append(SampleAt(i)).Append(delimiter);
				}
				builder.Append(SampleAt(n));
			}
			builder.Append("}");
			return builder.ToString();
		}

		private static TX[] CreateXSeries(Sample<TX, TY>[] samples) {
			// A null array gives an empty series instead of throwing.
			TX[] series = new TX[((samples != null) ? samples.Length : 0)];
			for (int i = 0; i < series.Length; i++) {
				series[i] = samples[i].X;
			}
			return series;
		}

		private static TY[] CreateYSeries(Sample<TX, TY>[] samples) {
			TY[] series = new TY[((samples != null) ? samples.Length : 0)];
			for (int i = 0; i < series.Length; i++) {
				series[i] = samples[i].Y;
			}
			return series;
		}
		#endregion
	}
}
