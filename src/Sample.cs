using System;
using System.Text;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// データサンプルの実際の値を表すクラスです。
	/// <para>座標軸についてはScopeメソッドパラメータおよびTraceメソッドリザルトを参照して下さい。</para>
	/// </summary>
	/// <typeparam name="TX">X値の型を指定します。</typeparam>
	/// <typeparam name="TY">Y値の型を指定します。</typeparam>
	[Serializable]
	public struct Sample<TX, TY> : ISample<TX, TY> {
		#region メンバフィールド
		/// <summary>
		/// X値を表します。
		/// </summary>
		private TX x;

		/// <summary>
		/// Y値を表します。
		/// </summary>
		private TY y;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">X値を指定します。</param>
		/// <param name="y">Y値を指定します。</param>
		public Sample(TX x, TY y) {
			// X and Y are independent types, so a sample can pair, for example, a double time with
			// a different type of reading.
			this.x = x;
			this.y = y;
		}

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="s">元とするインスタンスを指定します。</param>
		public Sample(Sample<TX, TY> s) : this(s.X, s.Y) { }
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// X値を取得・設定します。
		/// </summary>
		/// <returns>X値。</returns>
		public TX X {
			get { return x; }
			set { x = value; }
		}

		/// <summary>
		/// Y値を取得・設定します。
		/// </summary>
		/// <returns>Y値。</returns>
		public TY Y {
			get { return y; }
			set { y = value; }
		}
		#endregion

		#region publicメソッド
		/// <summary>
		/// このインスタンスの現在の値を表す文字列を返します。
		/// </summary>
		/// <returns>このインスタンスの現在の値を表す文字列。</returns>
		public override string ToString() {
			// The result is written as "(x,y)"; a null value appears as an empty string, as
			// StringBuilder.Append does with null.
			return (new StringBuilder()).Append("(").Append(x).Append(",").Append(y).Append(")").ToString();
		}
		#endregion
	}
}
