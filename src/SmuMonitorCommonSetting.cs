using System;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// SMU Monitorメソッドパラメータを実装したクラスです。
	/// </summary>
	[Serializable]
	public class SmuMonitorCommonSetting : ISmuMonitorCommonSetting {
		#region メンバフィールド
		/// <summary>
		/// SMUのApertureの値を表します。
		/// </summary>
		private IQualifiedDouble apertureTime;

		/// <summary>
		/// SMUのApertureの値を段階的に印加する場合、そのステップを表します。
		/// </summary>
		private IQualifiedDouble[] apertureTimes;

		/// <summary>
		/// SMUのApertureの遅延時間の実際の値を表します。
		/// </summary>
		private IQualifiedDouble actualApertureDelay;

		/// <summary>
		/// SMUのApertureの遅延時間を表します。
		/// </summary>
		private IQualifiedDouble apertureDelay;

		/// <summary>
		/// SMUのApertureの遅延時間を段階的に印加する場合、そのステップを表します。
		/// </summary>
		private IQualifiedDouble[] apertureDelays;

		/// <summary>
		/// SMU Direct Samplingメソッドパラメータを表します。
		/// </summary>
		private ISmuDirectSamplingCommonSetting directSampling;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>xにnullが指定されました。</para>
		/// </exception>
		public SmuMonitorCommonSetting(ISmuMonitorCommonSetting x) {
			// A null source is rejected before any field is read.
			if (x == null) {
				throw new ArgumentNullException();
			}
			this.apertureTime = x.ApertureTime;
			this.apertureTimes = x.ApertureTimes;
			// ActualApertureDelay is only copied in here; it has no setter afterwards.
			this.actualApertureDelay = x.ActualApertureDelay;
			this.apertureDelay = x.ApertureDelay;
			this.apertureDelays = x.ApertureDelays;
			// The nested struct is copied through its own constructor, which throws
			// ArgumentNullException if the source's DirectSampling is null, and boxed once here.
			this.directSampling = new SmuDirectSamplingCommonSetting(x.DirectSampling);
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// SMUのApertureの値を取得・設定します。
		/// </summary>
		/// <returns>SMUのApertureの値。</returns>
		public IQualifiedDouble ApertureTime {
			get { return apertureTime; }
			set { apertureTime = value; }
		}

		/// <summary>
		/// SMUのApertureの値のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUのApertureの値のステップ。</returns>
		public IQualifiedDouble[] ApertureTimes {
			get { return apertureTimes; }
			set { apertureTimes = value; }
		}

		/// <summary>
		/// SMUのApertureの遅延時間の実際の値を取得します。
		/// </summary>
		/// <returns>SMUのApertureの遅延時間の実際の値。</returns>
		public IQualifiedDouble ActualApertureDelay {
			get { return actualApertureDelay; }
		}

		/// <summary>
		/// SMUのApertureの遅延時間を取得・設定します。
		/// </summary>
		/// <returns>SMUのApertureの遅延時間</returns>
		public IQualifiedDouble ApertureDelay {
			get { return apertureDelay; }
			set { apertureDelay = value; }
		}

		/// <summary>
		/// SMUのApertureの遅延時間のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUのApertureの遅延時間のステップ。</returns>
		public IQualifiedDouble[] ApertureDelays {
			get { return apertureDelays; }
			set { apertureDelays = value; }
		}

		/// <summary>
		/// SMU Direct Samplingメソッドパラメータを取得します。
		/// </summary>
		/// <returns>SMU Direct Samplingメソッドパラメータ。</returns>
		public ISmuDirectSamplingCommonSetting DirectSampling {
			// Every read returns the same boxed copy, so a setter called through the returned
			// interface changes this object.
			get { return directSampling; }
		}
		#endregion
	}
}
