using System;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// SMU Primary Sweepメソッドパラメータを実装したクラスです。
	/// </summary>
	[Serializable]
	public struct SmuPrimarySweepCommonSetting : ISmuPrimarySweepCommonSetting {
		#region メンバフィールド
		/// <summary>
		/// SMUの計測オペレーションの終了ポイントから次の計測オペレーションの開始ポイントまでの遅延時間を表します。
		/// </summary>
		private IQualifiedDouble holdTime;

		/// <summary>
		/// SMUの計測オペレーションの終了ポイントから次の計測オペレーションの開始ポイントまでの遅延時間のステップを表します。
		/// </summary>
		private IQualifiedDouble[] holdTimes;

		/// <summary>
		/// SMUの印加モードを表します。
		/// </summary>
		private IDescriptor mode;

		/// <summary>
		/// SMUの印加モードに関する選択番号を表します。
		/// </summary>
		private IDescriptorSet modes;

		/// <summary>
		/// SMUのスイープ出力の掃引の極性を表します。
		/// </summary>
		private IDescriptor polarity;

		/// <summary>
		/// SMUのスイープ出力の掃引の極性に関する選択番号を表します。
		/// </summary>
		private IDescriptorSet polarities;

		/// <summary>
		/// SMUのスイープ出力の二転三転するスイープ出力制御モードのステップ数を表します。
		/// </summary>
		private IQualifiedDouble stepCount;

		/// <summary>
		/// SMUのスイープ出力の二転三転するスイープ出力制御モードのステップ数を段階的に印加する場合、そのステップを表します。
		/// </summary>
		private IQualifiedDouble[] stepCounts;

		/// <summary>
		/// SMUのスイープ出力の3点演算制御モードのステップ数を表します。
		/// </summary>
		private IQualifiedDouble interlacingCount;

		/// <summary>
		/// SMUのスイープ出力の3点演算制御モードのステップ数を段階的に印加する場合、そのステップを表します。
		/// </summary>
		private IQualifiedDouble[] interlacingCounts;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>xにnullが指定されました。</para>
		/// </exception>
		public SmuPrimarySweepCommonSetting(ISmuPrimarySweepCommonSetting x) {
			// A null source is rejected before any field is read.
			if (x == null) {
				throw new ArgumentNullException();
			}
			// The references are copied as they are; arrays such as HoldTimes stay shared with the
			// source, not duplicated.
			this.holdTime = x.HoldTime;
			this.holdTimes = x.HoldTimes;
			this.mode = x.Mode;
			this.modes = x.Modes;
			this.polarity = x.Polarity;
			this.polarities = x.Polarities;
			this.stepCount = x.StepCount;
			this.stepCounts = x.StepCounts;
			this.interlacingCount = x.InterlacingCount;
			this.interlacingCounts = x.InterlacingCounts;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// SMUの計測オペレーションの終了ポイントから次の計測オペレーションの開始ポイントまでの遅延時間を取得・設定します。
		/// </summary>
		/// <returns>SMUの計測オペレーションの終了ポイントから次の計測オペレーションの開始ポイントまでの遅延時間。</returns>
		public IQualifiedDouble HoldTime {
			get { return holdTime; }
			set { holdTime = value; }
		}

		/// <summary>
		/// SMUの計測オペレーションの終了ポイントから次の計測オペレーションの開始ポイントまでの遅延時間のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUの計測オペレーションの終了ポイントから次の計測オペレーションの開始ポイントまでの遅延時間のステップ。</returns>
		public IQualifiedDouble[] HoldTimes {
			get { return holdTimes; }
			set { holdTimes = value; }
		}

		/// <summary>
		/// SMUの印加モードを取得・設定します。
		/// </summary>
		/// <returns>SMUの印加モード。</returns>
		public IDescriptor Mode {
			get { return mode; }
			set { mode = value; }
		}

		/// <summary>
		/// SMUの印加モードの選択番号を取得・設定します。
		/// </summary>
		/// <returns>SMUの印加モードの選択番号。</returns>
		public IDescriptorSet Modes {
			get { return modes; }
			set { modes = value; }
		}

		/// <summary>
		/// SMUのスイープ出力の掃引の極性を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープ出力の掃引の極性。</returns>
		public IDescriptor Polarity {
			get { return polarity; }
			set { polarity = value; }
		}

		/// <summary>
		/// SMUのスイープ出力の掃引の極性に関する選択番号を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープ出力の掃引の極性に関する選択番号。</returns>
		public IDescriptorSet Polarities {
			get { return polarities; }
			set { polarities = value; }
		}

		/// <summary>
		/// SMUのスイープ出力の二転三転するスイープ出力制御モードのステップ数を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープ出力の二転三転するスイープ出力制御モードのステップ数。</returns>
		public IQualifiedDouble StepCount {
			get { return stepCount; }
			set { stepCount = value; }
		}

		/// <summary>
		/// SMUのスイープ出力の二転三転するスイープ出力制御モードのステップ数のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープ出力の二転三転するスイープ出力制御モードのステップ数のステップ。</returns>
		public IQualifiedDouble[] StepCounts {
			get { return stepCounts; }
			set { stepCounts = value; }
		}

		/// <summary>
		/// SMUのスイープ出力の3点演算制御モードのステップ数を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープ出力の3点演算制御モードのステップ数。</returns>
		public IQualifiedDouble InterlacingCount {
			get { return interlacingCount; }
			set { interlacingCount = value; }
		}

		/// <summary>
		/// SMUのスイープ出力の3点演算制御モードのステップ数のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUの3点演算制御モードのステップ数のステップ。</returns>
		public IQualifiedDouble[] InterlacingCounts {
			get { return interlacingCounts; }
			set { interlacingCounts = value; }
		}
		#endregion
	}
}
