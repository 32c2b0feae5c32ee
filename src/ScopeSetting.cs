using System;

using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// Scopeメソッドパラメータを実装したクラスです。
	/// </summary>
	/// <typeparam name="TX">データサンプルのX値の型を指定します。</typeparam>
	/// <typeparam name="TY">データサンプルのY値の型を指定します。</typeparam>
	[Serializable]
	public struct ScopeSetting<TX, TY> : IScopeSetting<TX, TY> {
		#region メンバフィールド
		/// <summary>
		/// 測定データの表示の優先順位を表します。
		/// </summary>
		private Sample<IDescriptor, IDescriptor> datum;

		/// <summary>
		/// 測定データの表示に関する選択番号を表します。
		/// </summary>
		private Sample<IDescriptorSet, IDescriptorSet> data;

		/// <summary>
		/// 測定データの表示の単位を表します。
		/// </summary>
		private Sample<PhysicalUnit, PhysicalUnit> unit;

		/// <summary>
		/// 測定データの表示の係数を表します。
		/// </summary>
		private Sample<ScopeScale, ScopeScale> scale;

		/// <summary>
		/// データ範囲を表します。
		/// </summary>
		private Range<TX, TY> range;

		/// <summary>
		/// 測定データの範囲に対する自動的な変更の有効性を表します。
		/// </summary>
		private bool autoRanging;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>xにnullが指定されました。</para>
		/// </exception>
		public ScopeSetting(IScopeSetting<TX, TY> x) {
			// A struct cannot fall back to default values here, so a null source is rejected
			// outright.
			if (x == null) {
				throw new ArgumentNullException();
			}
			// Each value is copied as the interface returns it; the Sample and Range structs are
			// copied by value, but the descriptors they hold stay shared with the source.
			this.datum = x.Datum;
			this.data = x.Data;
			this.unit = x.Unit;
			this.scale = x.Scale;
			this.range = x.Range;
			// AutoRanging is copied as it stands; nothing in this struct changes Range when it is
			// true.
			this.autoRanging = x.AutoRanging;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// 測定データの表示変数の優先順位を取得・設定します。
		/// </summary>
		/// <returns>測定データの表示変数の優先順位。</returns>
		public Sample<IDescriptor, IDescriptor> Datum {
			get { return datum; }
			set { datum = value; }
		}

		/// <summary>
		/// 測定データの表示に関する選択番号を取得・設定します。
		/// </summary>
		/// <returns>測定データの表示に関する選択番号。</returns>
		public Sample<IDescriptorSet, IDescriptorSet> Data {
			get { return data; }
			set { data = value; }
		}

		/// <summary>
		/// 測定データの表示の単位を取得・設定します。
		/// </summary>
		/// <returns>測定データの表示の単位。</returns>
		public Sample<PhysicalUnit, PhysicalUnit> Unit {
			get { return unit; }
			set { unit = value; }
		}

		/// <summary>
		/// 測定データの表示の係数を取得・設定します。
		/// </summary>
		/// <returns>測定データの表示の係数。</returns>
		public Sample<ScopeScale, ScopeScale> Scale {
			get { return scale; }
			set { scale = value; }
		}

		/// <summary>
		/// 表示範囲の最小値および最大値を取得・設定します。
		/// </summary>
		/// <returns>表示範囲の最小値および最大値。</returns>
		public Range<TX, TY> Range {
			get { return range; }
			set { range = value; }
		}

		/// <summary>
		/// 測定データの範囲に対する自動的な変更の有効性を取得・設定します。
		/// </summary>
		/// <returns>測定データの範囲に対する自動的な変更の有効性。</returns>
		public bool AutoRanging {
			get { return autoRanging; }
			set { autoRanging = value; }
		}
		#endregion
	}
}
