using System;
using System.Text;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// 範囲を実装したクラスです。
	/// <para>全データ値の下限および上限はそれぞれの項目のデータサンプルの最小値および最大値のように範囲を定めたものです。</para>
	/// </summary>
	/// <typeparam name="TX">X値の型を指定します。</typeparam>
	/// <typeparam name="TY">Y値の型を指定します。</typeparam>
	[Serializable]
	public struct Range<TX, TY> : IRange<TX, TY> {
		#region メンバフィールド
		/// <summary>
		/// 最小値を表します。
		/// </summary>
		private Sample<TX, TY> minimum;

		/// <summary>
		/// 最大値を表します。
		/// </summary>
		private Sample<TX, TY> maximum;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="minimum">最小値を指定します。</param>
		/// <param name="maximum">最大値を指定します。</param>
		public Range(Sample<TX, TY> minimum, Sample<TX, TY> maximum) {
			// Minimum and maximum are stored as given; nothing checks that the minimum is smaller
			// than the maximum.
			this.minimum = minimum;
			this.maximum = maximum;
		}

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		public Range(Range<TX, TY> x) : this(x.minimum, x.maximum) { }
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// 最小値を取得します。
		/// </summary>
		/// <returns>最小値。</returns>
		ISample<TX, TY> IRange<TX, TY>.Minimum {
			// The explicit interface getter boxes a copy of the struct, so a change made through
			// the returned ISample never reaches this range.
			get { return minimum; }
		}

		/// <summary>
		/// 最小値を取得・設定します。
		/// </summary>
		/// <returns>最小値。</returns>
		public Sample<TX, TY> Minimum {
			get { return minimum; }
			set { minimum = value; }
		}

		/// <summary>
		/// 最大値を取得します。
		/// </summary>
		/// <returns>最大値。</returns>
		ISample<TX, TY> IRange<TX, TY>.Maximum {
			get { return maximum; }
		}

		/// <summary>
		/// 最大値を取得・設定します。
		/// </summary>
		/// <returns>最大値。</returns>
		public Sample<TX, TY> Maximum {
			get { return maximum; }
			set { maximum = value; }
		}
		#endregion

		#region publicメソッド
		/// <summary>
		/// このインスタンスの現在の値を表す文字列を返します。
		/// </summary>
		/// <returns>このインスタンスの現在の値を表す文字列。</returns>
		public override string ToString() {
			// The result is built as "[min,max]" from each Sample's own text, for example
			// "[(0,1),(5,9)]".
			return (new StringBuilder()).Append("[").Append(minimum).Append(",").Append(maximum).Append("]").ToString();
		}
		#endregion
	}
}
