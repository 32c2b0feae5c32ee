/*
 * Holds the direct-sampling timing and arming settings, each pairing a single value with an array
 * of per-step values. The copy constructor fills every field from any
 * ISmuDirectSamplingCommonSetting. All nine settings are implemented explicitly, so they can be
 * reached only through the interface. Because this is a struct, casting a local to the interface
 * boxes a copy, so a setter called on that cast never changes the local. The four array settings
 * have getters only, so after construction their array references cannot be replaced through this
 * type.
 */
using System;
using System.Collections.Generic;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// SMU Direct Samplingメソッドパラメータを実装したクラスです。
	/// </summary>
	[Serializable]
	public struct SmuDirectSamplingCommonSetting : ISmuDirectSamplingCommonSetting {
		#region メンバフィールド
		/// <summary>
		/// SMUの計測オペレーションの開始ポイントから測定開始までの時間を表します。
		/// </summary>
		private IQualifiedDouble delay;

		/// <summary>
		/// SMUの計測オペレーションの開始ポイントから測定開始までのステップ単位の時間を表します。
		/// </summary>
		private IQualifiedDouble[] delays;

		/// <summary>
		/// SMUのADCの測定時間を表します。
		/// </summary>
		private IQualifiedDouble duration;

		/// <summary>
		/// SMUのADCのステップ単位の測定時間を表します。
		/// </summary>
		private IQualifiedDouble[] durations;
	
		/// <summary>
		/// SMUの測定のアーミングイベントの出発イベント検出回数を表します。
		/// </summary>
		private IQualifiedDouble armingEventCount;

		/// <summary>
		/// SMUの測定のアーミングイベントの出発イベント検出回数のステップを表します。
		/// </summary>
		private IQualifiedDouble[] armingEventCounts;

		/// <summary>
		/// 測定のアーミングイベントの終着イベントを検出するスイープステップ数を表します。
		/// </summary>
		private IQualifiedDouble armingStepCount;

		/// <summary>
		/// 測定のアーミングイベントの終着イベントを検出するスイープステップ数のステップを表します。
		/// </summary>
		private IQualifiedDouble[] armingStepCounts;

		/// <summary>
		/// 測定のアーミング終着イベントを検出するスイープステップの取得タイミングの自動調整を表します。
		/// </summary>
		private bool autoTiming;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>xにnullが指定されました。</para>
		/// </exception>
		public SmuDirectSamplingCommonSetting(ISmuDirectSamplingCommonSetting x) {
			// The null check runs before any property is read, so a null source gives
			// ArgumentNullException rather than NullReferenceException on x.Delay.
			if (x == null) {
				throw new ArgumentNullException();
			}
			// Only references are copied: the arrays and value objects stay shared with x, and an
			// element changed through either instance shows in both.
			this.delay = x.Delay;
			this.delays = x.Delays;
			this.duration = x.Duration;
			this.durations = x.Durations;
			this.armingEventCount = x.ArmingEventCount;
			this.armingEventCounts = x.ArmingEventCounts;
			this.armingStepCount = x.ArmingStepCount;
			this.armingStepCounts = x.ArmingStepCounts;
			// The flag is a bool, so it is copied by value and does not track later changes to x.
			this.autoTiming = x.AutoTiming;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// SMUの計測オペレーションの開始ポイントから測定開始までの時間を取得・設定します。
		/// </summary>
		/// <returns>SMUの計測オペレーションの開始ポイントから測定開始までの時間。</returns>
		IQualifiedDouble ISmuDirectSamplingCommonSetting.Delay {
			// Reached only through the interface. On a boxed instance the setter changes that box,
			// which is the intended way to edit the value stored inside another object.
			get { return delay; }
			set { delay = value; }
		}

		/// <summary>
		/// SMUの計測オペレーションの開始ポイントから測定開始までのステップ単位の時間を取得します。
		/// </summary>
		/// <returns>SMUの計測オペレーションの開始ポイントから測定開始までのステップ単位の時間。</returns>
		IQualifiedDouble[] ISmuDirectSamplingCommonSetting.Delays {
			// The stored array itself is returned, not a copy, so its elements can be changed in
			// place even though there is no setter.
			get { return delays; }
		}

		/// <summary>
		/// SMUのADCの測定時間を取得・設定します。
		/// </summary>
		/// <returns>SMUのADCの測定時間。</returns>
		IQualifiedDouble ISmuDirectSamplingCommonSetting.Duration {
			get { return duration; }
			set { duration = value; }
		}

		/// <summary>
		/// SMUのADCのステップ単位の測定時間を取得します。
		/// </summary>
		/// <returns>SMUのADCのステップ単位の測定時間。</returns>
		IQualifiedDouble[] ISmuDirectSamplingCommonSetting.Durations {
			get { return durations; }
		}

		/// <summary>
		/// SMUの測定のアーミングイベントの出発イベント検出回数を取得・設定します。
		/// </summary>
		/// <returns>SMUの測定のアーミングイベントの出発イベント検出回数。</returns>
		IQualifiedDouble ISmuDirectSamplingCommonSetting.ArmingEventCount {
			// This count is kept as an IQualifiedDouble like the time values, not as an integer.
			get { return armingEventCount; }
			set { armingEventCount = value; }
		}

		/// <summary>
		/// SMUの測定のアーミングイベントの出発イベント検出回数のステップを取得します。
		/// </summary>
		/// <returns>SMUの測定のアーミングイベントの出発イベント検出回数のステップ。</returns>
		IQualifiedDouble[] ISmuDirectSamplingCommonSetting.ArmingEventCounts {
			get { return armingEventCounts; }
		}

		/// <summary>
		/// 測定のアーミングイベントの終着イベントを検出するスイープステップ数を取得・設定します。
		/// </summary>
		/// <returns>測定のアーミングイベントの終着イベントを検出するスイープステップ数。</returns>
		IQualifiedDouble ISmuDirectSamplingCommonSetting.ArmingStepCount {
			get { return armingStepCount; }
			set { armingStepCount = value; }
		}

		/// <summary>
		/// 測定のアーミングイベントの終着イベントを検出するスイープステップ数のステップを取得します。
		/// </summary>
		/// <returns>測定のアーミングイベントの終着イベントを検出するスイープステップ数のステップ。</returns>
		IQualifiedDouble[] ISmuDirectSamplingCommonSetting.ArmingStepCounts {
			get { return armingStepCounts; }
		}

		/// <summary>
		/// 測定のアーミング終着イベントを検出するスイープステップの取得タイミングの自動調整を取得・設定します。
		/// </summary>
		/// <returns>測定のアーミング終着イベントを検出するスイープステップの取得タイミングの自動調整。</returns>
		bool ISmuDirectSamplingCommonSetting.AutoTiming {
			// This setter writes to the boxed copy held by the caller, as with the other settings.
			get { return autoTiming; }
			set { autoTiming = value; }
		}
		#endregion

		#region publicメソッド
		/// <summary>
		/// 機能ライセンスを行使します。
		/// </summary>
		public void ClaimFeatureLicense() {
		}

		/// <summary>
		/// ハードウェアリソース（スロット番号、チャネル番号）を返します。
		/// </summary>
		public KeyValuePair<int, int> Address() {
			return new KeyValuePair<int, int>(0, 0);
		}

		/// <summary>
		/// スイープ出力のステップ単位の印加が完了した時の測定オペレーションの開始までの時間を調整します。
		/// </summary>
		public void AdjustTiming() {
		}
		#endregion
	}
}
