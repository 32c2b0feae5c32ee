/*
 * Extends the monitor settings with a pulse period and its per-step array. The copy constructor
 * runs the base constructor first, so the monitor fields and the boxed direct-sampling copy are
 * filled before the period fields.
 */
using System;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// SMU Pulseメソッドパラメータを実装したクラスです。
	/// </summary>
	[Serializable]
	public class SmuPulseCommonSetting : SmuMonitorCommonSetting, ISmuPulseCommonSetting {
		#region メンバフィールド
		/// <summary>
		/// SMUのパルス出力のBase値からBase値に変化するまでのパルス出力の1周期を表します。
		/// </summary>
		private IQualifiedDouble pulsePeriod;

		/// <summary>
		/// SMUのパルス出力のBase値からBase値に変化するまでのパルス出力の1周期のステップを表します。
		/// </summary>
		private IQualifiedDouble[] pulsePeriods;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>xにnullが指定されました。</para>
		/// </exception>
		public SmuPulseCommonSetting(ISmuPulseCommonSetting x) : base(x) {
			// The base constructor has already thrown for a null x, so x is safe to read here.
			this.pulsePeriod = x.PulsePeriod;
			// The array reference is shared with x, not duplicated.
			this.pulsePeriods = x.PulsePeriods;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// SMUのパルス出力のBase値からBase値に変化するまでのパルス出力の1周期を取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力のBase値からBase値に変化するまでのパルス出力の1周期。</returns>
		public IQualifiedDouble PulsePeriod {
			get { return pulsePeriod; }
			set { pulsePeriod = value; }
		}

		/// <summary>
		/// SMUのパルス出力のBase値からBase値に変化するまでのパルス出力の1周期のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力のBase値からBase値に変化するまでのパルス出力の1周期のステップ。</returns>
		public IQualifiedDouble[] PulsePeriods {
			// Unlike the arrays in the direct-sampling settings, this one can be replaced through
			// its setter.
			get { return pulsePeriods; }
			set { pulsePeriods = value; }
		}
		#endregion
	}
}
