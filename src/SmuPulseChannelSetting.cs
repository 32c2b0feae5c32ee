using System;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// SMU Pulseメソッドパラメータを実装したクラスです。
	/// </summary>
	[Serializable]
	public struct SmuPulseChannelSetting : ISmuPulseChannelSetting {
		#region メンバフィールド
		/// <summary>
		/// SMUのパルス出力のBase値からパルス出力のPeak値に遷移するまでのパルス出力の遅延時間を表します。
		/// </summary>
		private IQualifiedDouble pulseDelay;

		/// <summary>
		/// SMUのパルス出力のBase値からパルス出力のPeak値に遷移するまでのパルス出力の遅延時間のステップを表します。
		/// </summary>
		private IQualifiedDouble[] pulseDelays;

		/// <summary>
		/// SMUのパルス出力の幅を表します。
		/// </summary>
		private IQualifiedDouble duration;

		/// <summary>
		/// SMUのパルス出力の幅のステップを表します。
		/// </summary>
		private IQualifiedDouble[] durations;

		/// <summary>
		/// SMUのパルス出力のBase値を表します。
		/// </summary>
		private IQualifiedDouble pulseBase;

		/// <summary>
		/// SMUのパルス出力のBase値を段階的に印加する場合、そのステップを表します。
		/// </summary>
		private IQualifiedDouble[] pulseBases;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>xにnullが指定されました。</para>
		/// </exception>
		public SmuPulseChannelSetting(ISmuPulseChannelSetting x) {
			// A null source is rejected before any field is read.
			if (x == null) {
				throw new ArgumentNullException();
			}
			// Each value and step array is copied by reference, so the copy and the source share
			// them.
			this.pulseDelay = x.PulseDelay;
			this.pulseDelays = x.PulseDelays;
			this.duration = x.Duration;
			this.durations = x.Durations;
			this.pulseBase = x.PulseBase;
			this.pulseBases = x.PulseBases;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// SMUのパルス出力のBase値からパルス出力のPeak値に遷移するまでのパルス出力の遅延時間を取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力のBase値からパルス出力のPeak値に遷移するまでのパルス出力の遅延時間。</returns>
		public IQualifiedDouble PulseDelay {
			get { return pulseDelay; }
			set { pulseDelay = value; }
		}

		/// <summary>
		/// SMUのパルス出力のBase値からパルス出力のPeak値に遷移するまでのパルス出力の遅延時間のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力のBase値からパルス出力のPeak値に遷移するまでのパルス出力の遅延時間のステップ。</returns>
		public IQualifiedDouble[] PulseDelays {
			get { return pulseDelays; }
			set { pulseDelays = value; }
		}

		/// <summary>
		/// SMUのパルス出力の幅を取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力の幅。</returns>
		public IQualifiedDouble Duration {
			get { return duration; }
			set { duration = value; }
		}

		/// <summary>
		/// SMUのパルス出力の幅のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力の幅のステップ。</returns>
		public IQualifiedDouble[] Durations {
			get { return durations; }
			set { durations = value; }
		}

		/// <summary>
		/// SMUのパルス出力のBase値を取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力のBase値。</returns>
		public IQualifiedDouble PulseBase {
			get { return pulseBase; }
			set { pulseBase = value; }
		}

		/// <summary>
		/// SMUのパルス出力のBase値のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUのパルス出力のBase値のステップ。</returns>
		public IQualifiedDouble[] PulseBases {
			get { return pulseBases; }
			set { pulseBases = value; }
		}
		#endregion
	}
}
