using System;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// SMU Primary Sweepメソッドパラメータを実装したクラスです。
	/// </summary>
	[Serializable]
	public struct SmuPrimarySweepChannelSetting : ISmuPrimarySweepChannelSetting {
		#region メンバフィールド
		/// <summary>
		/// SMUのDCバイアス値の出力レンジを表します。
		/// </summary>
		private IDescriptor sweepRange;

		/// <summary>
		/// SMUのDCバイアス値の出力レンジに関する選択番号を表します。
		/// </summary>
		private IDescriptorSet sweepRanges;

		/// <summary>
		/// SMUのDCバイアス値の開始値を表します。
		/// </summary>
		private IQualifiedDouble start;

		/// <summary>
		/// SMUのDCバイアス値の開始値のスイープを表します。
		/// </summary>
		private IQualifiedDouble[] starts;

		/// <summary>
		/// SMUのDCバイアス値の終了値を表します。
		/// </summary>
		private IQualifiedDouble stop;

		/// <summary>
		/// SMUのDCバイアス値の終了値のスイープを表します。
		/// </summary>
		private IQualifiedDouble[] stops;

		/// <summary>
		/// SMUのDCバイアス値の差分値を表します。
		/// </summary>
		private IQualifiedDouble step;

		/// <summary>
		/// SMUの電流または電圧の計測レンジを表します。
		/// </summary>
		private IDescriptor complianceRange;

		/// <summary>
		/// SMUの電流または電圧の計測レンジに関する選択番号を表します。
		/// </summary>
		private IDescriptorSet complianceRanges;

		/// <summary>
		/// SMUの電流または電圧値を表します。
		/// </summary>
		private IQualifiedDouble compliance;

		/// <summary>
		/// SMUの電流または電圧値のスイープを表します。
		/// </summary>
		private IQualifiedDouble[] compliances;

		/// <summary>
		/// SMUの累乗値を表します。
		/// </summary>
		private IQualifiedDouble powerCompliance;

		/// <summary>
		/// SMUの累乗値のスイープを表します。
		/// </summary>
		private IQualifiedDouble[] powerCompliances;

		/// <summary>
		/// SMUの出力電圧の比較電圧を表します。
		/// </summary>
		private IQualifiedDouble outputVoltageComparison;

		/// <summary>
		/// SMUの出力電圧の比較電圧のスイープを表します。
		/// </summary>
		private IQualifiedDouble[] outputVoltageComparisons;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		/// <exception cref="System.ArgumentNullException">
		/// <para>xにnullが指定されました。</para>
		/// </exception>
		public SmuPrimarySweepChannelSetting(ISmuPrimarySweepChannelSetting x) {
			// A null source is rejected before any field is read.
			if (x == null) {
				throw new ArgumentNullException();
			}
			// The references are copied one by one; the step arrays and descriptors stay shared
			// with the source.
			this.sweepRange = x.SweepRange;
			this.sweepRanges = x.SweepRanges;
			this.start = x.Start;
			this.starts = x.Starts;
			this.stop = x.Stop;
			this.stops = x.Stops;
			// Step has no per-step array, unlike the other values in this setting.
			this.step = x.Step;
			this.complianceRange = x.ComplianceRange;
			this.complianceRanges = x.ComplianceRanges;
			this.compliance = x.Compliance;
			this.compliances = x.Compliances;
			this.powerCompliance = x.PowerCompliance;
			this.powerCompliances = x.PowerCompliances;
			this.outputVoltageComparison = x.OutputVoltageComparison;
			this.outputVoltageComparisons = x.OutputVoltageComparisons;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// SMUの出力レンジを取得・設定します。
		/// </summary>
		/// <returns>SMUの出力レンジ。</returns>
		public IDescriptor SweepRange {
			get { return sweepRange; }
			set { sweepRange = value; }
		}

		/// <summary>
		/// SMUの出力レンジ（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUの出力レンジ（スイープ出力のステップ単位）。</returns>
		public IDescriptorSet SweepRanges {
			get { return sweepRanges; }
			set { sweepRanges = value; }
		}

		/// <summary>
		/// SMUのスイープの開始値を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープの開始値。</returns>
		public IQualifiedDouble Start {
			get { return start; }
			set { start = value; }
		}

		/// <summary>
		/// SMUのスイープの開始値（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープの開始値（スイープ出力のステップ単位）。</returns>
		public IQualifiedDouble[] Starts {
			get { return starts; }
			set { starts = value; }
		}

		/// <summary>
		/// SMUのスイープの終了値を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープの終了値。</returns>
		public IQualifiedDouble Stop {
			get { return stop; }
			set { stop = value; }
		}

		/// <summary>
		/// SMUのスイープの終了値（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープの終了値（スイープ出力のステップ単位）。</returns>
		public IQualifiedDouble[] Stops {
			get { return stops; }
			set { stops = value; }
		}

		/// <summary>
		/// SMUのスイープの差分値を取得・設定します。
		/// </summary>
		/// <returns>SMUのスイープの差分値。</returns>
		public IQualifiedDouble Step {
			get { return step; }
			set { step = value; }
		}

		/// <summary>
		/// SMUの計測レンジを取得・設定します。
		/// </summary>
		/// <returns>SMUの計測レンジ。</returns>
		public IDescriptor ComplianceRange {
			get { return complianceRange; }
			set { complianceRange = value; }
		}

		/// <summary>
		/// SMUの計測レンジ（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUの計測レンジ（スイープ出力のステップ単位）。</returns>
		public IDescriptorSet ComplianceRanges {
			get { return complianceRanges; }
			set { complianceRanges = value; }
		}

		/// <summary>
		/// SMUのリミット値を取得・設定します。
		/// </summary>
		/// <returns>SMUのリミット値。</returns>
		public IQualifiedDouble Compliance {
			get { return compliance; }
			set { compliance = value; }
		}

		/// <summary>
		/// SMUのリミット値（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUのリミット値（スイープ出力のステップ単位）。</returns>
		public IQualifiedDouble[] Compliances {
			get { return compliances; }
			set { compliances = value; }
		}

		/// <summary>
		/// SMUのリミット累乗値を取得・設定します。
		/// </summary>
		/// <returns>SMUのリミット累乗値。</returns>
		public IQualifiedDouble PowerCompliance {
			get { return powerCompliance; }
			set { powerCompliance = value; }
		}

		/// <summary>
		/// SMUのリミット累乗値（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUのリミット累乗値（スイープ出力のステップ単位）。</returns>
		public IQualifiedDouble[] PowerCompliances {
			get { return powerCompliances; }
			set { powerCompliances = value; }
		}

		/// <summary>
		/// SMUの出力電圧の比較電圧を取得・設定します。
		/// </summary>
		/// <returns>SMUの出力電圧の比較電圧。</returns>
		public IQualifiedDouble OutputVoltageComparison {
			get { return outputVoltageComparison; }
			set { outputVoltageComparison = value; }
		}

		/// <summary>
		/// SMUの出力電圧の比較電圧のステップを取得・設定します。
		/// </summary>
		/// <returns>SMUの出力電圧の比較電圧のステップ。</returns>
		public IQualifiedDouble[] OutputVoltageComparisons {
			get { return outputVoltageComparisons; }
			set { outputVoltageComparisons = value; }
		}
		#endregion
	}
}
