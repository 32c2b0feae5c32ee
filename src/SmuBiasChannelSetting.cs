using System;
using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// SMU Biasメソッドパラメータを実装したクラスです。
	/// </summary>
	[Serializable]
	public struct SmuBiasChannelSetting : ISmuBiasChannelSetting {
		#region メンバフィールド
		/// <summary>
		/// SMUのソース値の出力レンジを表します。
		/// </summary>
		private IDescriptor sourceRange;

		/// <summary>
		/// SMUのソース値の出力レンジに関する選択番号を表します。
		/// </summary>
		private IDescriptorSet sourceRanges;

		/// <summary>
		/// SMUのソース値を表します。
		/// </summary>
		private IQualifiedDouble source;

		/// <summary>
		/// SMUのソース値を段階的に印加する場合、そのステップを表します。
		/// </summary>
		private IQualifiedDouble[] sources;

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
		/// SMUの電流または電圧値を段階的に印加する場合、そのステップを表します。
		/// </summary>
		private IQualifiedDouble[] compliances;

		/// <summary>
		/// SMUの出力電圧の比較電圧を表します。
		/// </summary>
		private IQualifiedDouble outputVoltageComparison;

		/// <summary>
		/// SMUの出力電圧の比較電圧のステップを表します。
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
		public SmuBiasChannelSetting(ISmuBiasChannelSetting x) {
			// A null source is rejected, so every field below is read from a real setting.
			if (x == null) {
				throw new ArgumentNullException();
			}
			// The descriptor and value references are copied as they are, so the copy shares those
			// objects with the source.
			this.sourceRange = x.SourceRange;
			this.sourceRanges = x.SourceRanges;
			this.source = x.Source;
			// The step arrays are shared, not duplicated, so writing an element through one
			// setting changes the other as well.
			this.sources = x.Sources;
			this.complianceRange = x.ComplianceRange;
			this.complianceRanges = x.ComplianceRanges;
			this.compliance = x.Compliance;
			this.compliances = x.Compliances;
			this.outputVoltageComparison = x.OutputVoltageComparison;
			this.outputVoltageComparisons = x.OutputVoltageComparisons;
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// SMUのソース値の出力レンジを取得・設定します。
		/// </summary>
		/// <returns>SMUのソース値の出力レンジ。</returns>
		public IDescriptor SourceRange {
			get { return sourceRange; }
			set { sourceRange = value; }
		}

		/// <summary>
		/// SMUのソース値の出力レンジ（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUのソース値の出力レンジ（スイープ出力のステップ単位）。</returns>
		public IDescriptorSet SourceRanges {
			get { return sourceRanges; }
			set { sourceRanges = value; }
		}

		/// <summary>
		/// SMUのソース値を取得・設定します。
		/// </summary>
		/// <returns>SMUのソース値。</returns>
		public IQualifiedDouble Source {
			get { return source; }
			set { source = value; }
		}

		/// <summary>
		/// SMUのソース値（スイープ出力のステップ単位）を取得・設定します。
		/// </summary>
		/// <returns>SMUのソース値（スイープ出力のステップ単位）。</returns>
		public IQualifiedDouble[] Sources {
			get { return sources; }
			set { sources = value; }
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
