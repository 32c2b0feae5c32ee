using System;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// 拡張データサンプルの実際の値を表すクラスです。
	/// </summary>
	/// <typeparam name="T">データサンプルの型を指定します。</typeparam>
	[Serializable]
	public class ExtendedSample<T> {
		/// <summary>
		/// データ。先頭の2つのデータ値（X値、Y値）は必須。
		/// </summary>
		private T[] data;

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">X値を指定します。</param>
		/// <param name="y">Y値を指定します。</param>
		public ExtendedSample(T x, T y) : this(new T[] { x, y }) { }

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="data">データを指定します。</param>
		public ExtendedSample(T[] data) {
			// The array is kept as given, not copied; a change the caller makes to it later shows
			// through X, Y and Data.
			this.data = data;
		}

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		public ExtendedSample(ExtendedSample<T> x) {
			// Only the array reference is copied, so both instances share one array and a write
			// through Data on one shows in the other.
			data = x.data;
		}

		/// <summary>
		/// X値を取得します。
		/// </summary>
		/// <returns>X値。</returns>
		public T X {
			// X and Y read indexes 0 and 1 with no check, so an array shorter than two elements or
			// a null array throws here, not in the constructor.
			get { return data[0]; }
		}

		/// <summary>
		/// Y値を取得します。
		/// </summary>
		/// <returns>Y値。</returns>
		public T Y {
			get { return data[1]; }
		}

		/// <summary>
		/// データを取得します。
		/// </summary>
		/// <returns>データ。</returns>
		public T[] Data {
			get { return data; }
		}
	}
}
