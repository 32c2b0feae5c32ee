/*
 * Defines the contracts of an IV tracer test service: interfaces for SMU channel, sweep, bias,
 * pulse, direct-sampling, scope, stop-condition and trace-tracking settings, plus a few concrete
 * carriers. SmuSecondarySweepChannelSetting and SmuSecondarySweepCommonSetting take a snapshot of
 * any implementation of their interfaces by reading each of its properties once in the
 * constructor. SmuStepCommonSetting does the same for its two step-time members on top of its base
 * class. Trace holds one step's value range and sample points and renders them as delimited text.
 * TraceTrackKey identifies a tracked trace by a timestamp and a list of strings whose nulls are
 * turned into empty strings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using Agilent.B1500.DataModels;

namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
    /// <summary>
    /// 指定された SMU に関するセカンダリスイープのチャネル・パラメータを提供するための手段を表現します。このインターフェイスは <see cref="ISmuSecondarySweepSetting.Channel"/> プロパティから参照できます。
    /// </summary>
    [global::System.Serializable()]
    public struct SmuSecondarySweepChannelSetting : global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuSecondarySweepChannelSetting {
        /// <summary>
        /// The fields back the interface properties one to one. A default instance, made with the
        /// parameterless struct constructor, leaves every field null because a struct's default
        /// zeroes all its fields.
        /// </summary>
        private global::Agilent.B1500.DataModels.IDescriptor sweepRange;
        private global::Agilent.B1500.DataModels.IDescriptorSet sweepRanges;
        private global::Agilent.B1500.DataModels.IQualifiedDouble start;
        /// <summary>
        /// Array fields such as starts hold the array reference the source returned, not a copy, so
        /// element changes made through either the source or this struct are seen by both.
        /// </summary>
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] starts;
        private global::Agilent.B1500.DataModels.IQualifiedDouble stop;
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] stops;
        private global::Agilent.B1500.DataModels.IQualifiedDouble step;
        private global::Agilent.B1500.DataModels.IDescriptor complianceRange;
        private global::Agilent.B1500.DataModels.IDescriptorSet complianceRanges;
        private global::Agilent.B1500.DataModels.IQualifiedDouble compliance;
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] compliances;
        private global::Agilent.B1500.DataModels.IQualifiedDouble powerCompliance;
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] powerCompliances;
        private global::Agilent.B1500.DataModels.IQualifiedDouble outputVoltageComparison;
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] outputVoltageComparisons;

        /// <summary>
        /// <see cref="SmuSecondarySweepChannelSetting"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="value">
        /// <br/>パラメータ value: スイープパラメータを <see cref="ISmuSecondarySweepChannelSetting"/> インターフェイスで指定します。
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// value が null です。
        /// </exception>
        public SmuSecondarySweepChannelSetting(global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuSecondarySweepChannelSetting value) {
            // The null check has to come first because every later line dereferences value. A null
            // argument therefore raises ArgumentNullException, with no parameter name, before any
            // field is assigned.
            if (value == null) {
                throw new global::System.ArgumentNullException();
            }

            // Each source property is read exactly once, in declaration order, so the struct
            // becomes a snapshot. Reassigning a property on the source afterwards does not reach
            // this copy, but the IDescriptor and IQualifiedDouble objects it refers to are shared.
            this.sweepRange = value.SweepRange;
            this.sweepRanges = value.SweepRanges;
            this.start = value.Start;
            this.starts = value.Starts;
            this.stop = value.Stop;
            this.stops = value.Stops;
            this.step = value.Step;
            this.complianceRange = value.ComplianceRange;
            this.complianceRanges = value.ComplianceRanges;
            this.compliance = value.Compliance;
            this.compliances = value.Compliances;
            this.powerCompliance = value.PowerCompliance;
            this.powerCompliances = value.PowerCompliances;
            this.outputVoltageComparison = value.OutputVoltageComparison;
            this.outputVoltageComparisons = value.OutputVoltageComparisons;
        }

        #region ISmuSecondarySweepChannelSetting のメンバ
        /// <summary>
        /// Unlike the interface, which makes SweepRanges and the other plural members read-only,
        /// every property here has a setter. As this is a struct, a setter changes only the copy it
        /// is called on. Setting a property through an ISmuSecondarySweepChannelSetting reference
        /// changes the boxed copy, not the variable it was boxed from.
        /// </summary>
        public global::Agilent.B1500.DataModels.IDescriptor SweepRange {
            get {
                return this.sweepRange;
            }
            set {
                this.sweepRange = value;
            }
        }

        /// <summary>
        /// The setter replaces the whole descriptor set reference; it does not merge with the
        /// previous set.
        /// </summary>
        public global::Agilent.B1500.DataModels.IDescriptorSet SweepRanges {
            get {
                return this.sweepRanges;
            }
            set {
                this.sweepRanges = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble Start {
            get {
                return this.start;
            }
            set {
                this.start = value;
            }
        }

        /// <summary>
        /// Assigning a new array here swaps the reference only; arrays previously handed out by the
        /// getter are left untouched.
        /// </summary>
        public global::Agilent.B1500.DataModels.IQualifiedDouble[] Starts {
            get {
                return this.starts;
            }
            set {
                this.starts = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble Stop {
            get {
                return this.stop;
            }
            set {
                this.stop = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble[] Stops {
            get {
                return this.stops;
            }
            set {
                this.stops = value;
            }
        }

        /// <summary>
        /// Step has a setter although the interface declares only a getter, so the increment can be
        /// changed only through the struct type. The struct stores it as given and never recomputes
        /// it from Start and Stop.
        /// </summary>
        public global::Agilent.B1500.DataModels.IQualifiedDouble Step {
            get {
                return this.step;
            }
            set {
                this.step = value;
            }
        }

        public global::Agilent.B1500.DataModels.IDescriptor ComplianceRange {
            get {
                return this.complianceRange;
            }
            set {
                this.complianceRange = value;
            }
        }

        public global::Agilent.B1500.DataModels.IDescriptorSet ComplianceRanges {
            get {
                return this.complianceRanges;
            }
            set {
                this.complianceRanges = value;
            }
        }

        /// <summary>
        /// Compliance and its neighbours are stored independently: setting ComplianceRange does not
        /// check or adjust Compliance, or the reverse.
        /// </summary>
        public global::Agilent.B1500.DataModels.IQualifiedDouble Compliance {
            get {
                return this.compliance;
            }
            set {
                this.compliance = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble[] Compliances {
            get {
                return this.compliances;
            }
            set {
                this.compliances = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble PowerCompliance {
            get {
                return this.powerCompliance;
            }
            set {
                this.powerCompliance = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble[] PowerCompliances {
            get {
                return this.powerCompliances;
            }
            set {
                this.powerCompliances = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble OutputVoltageComparison {
            get {
                return this.outputVoltageComparison;
            }
            set {
                this.outputVoltageComparison = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble[] OutputVoltageComparisons {
            get {
                return this.outputVoltageComparisons;
            }
            set {
                this.outputVoltageComparisons = value;
            }
        }
        #endregion // ISmuSecondarySweepChannelSetting のメンバ
    }

    /// <summary>
    /// セカンダリスイープのスイープに独立した共通パラメータを提供するための手段を表現します。このインターフェイスは <see cref="ISmuSecondarySweepSetting.Common"/> プロパティから参照できます。
    /// </summary>
    [global::System.Serializable()]
    public struct SmuSecondarySweepCommonSetting : global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuSecondarySweepCommonSetting {
        /// <summary>
        /// Same layout as the channel struct: four fields mirrored from
        /// ISmuSecondarySweepCommonSetting, with the two arrays kept by reference rather than
        /// copied.
        /// </summary>
        private global::Agilent.B1500.DataModels.IQualifiedDouble holdTime;
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] holdTimes;
        private global::Agilent.B1500.DataModels.IQualifiedDouble stepCount;
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] stepCounts;

        /// <summary>
        /// <see cref="SmuSecondarySweepCommonSetting"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="value">
        /// <br/>パラメータ value: スイープパラメータを <see cref="ISmuSecondarySweepCommonSetting"/> インタフェースで指定します。
        /// </param>
        /// <exception cref="System.ArgumentNullException">
        /// value が null です。
        /// </exception>
        public SmuSecondarySweepCommonSetting(global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuSecondarySweepCommonSetting value) {
            // Rejects null before any member of value is read, so a null source never yields a
            // half-filled struct.
            if (value == null) {
                throw new global::System.ArgumentNullException();
            }

            // HoldTime and StepCount are copied together with their arrays in one pass; later
            // changes to the source are not reflected here.
            this.holdTime = value.HoldTime;
            this.holdTimes = value.HoldTimes;
            this.stepCount = value.StepCount;
            this.stepCounts = value.StepCounts;
        }

        #region ISmuSecondarySweepCommonSetting のメンバ
        /// <summary>
        /// The setter acts on this struct copy only; a copy obtained through the
        /// ISmuSecondarySweepCommonSetting interface is a separate boxed value.
        /// </summary>
        public global::Agilent.B1500.DataModels.IQualifiedDouble HoldTime {
            get {
                return this.holdTime;
            }
            set {
                this.holdTime = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble[] HoldTimes {
            get {
                return this.holdTimes;
            }
            set {
                this.holdTimes = value;
            }
        }

        /// <summary>
        /// StepCount is an IQualifiedDouble like the other values, not an int; no conversion or
        /// range check happens here.
        /// </summary>
        public global::Agilent.B1500.DataModels.IQualifiedDouble StepCount {
            get {
                return this.stepCount;
            }
            set {
                this.stepCount = value;
            }
        }

        public global::Agilent.B1500.DataModels.IQualifiedDouble[] StepCounts {
            get {
                return this.stepCounts;
            }
            set {
                this.stepCounts = value;
            }
        }
        #endregion // ISmuSecondarySweepCommonSetting のメンバ
    }

    /// <summary>
    /// Source/Monitor Unit (SMU: 電源測定ユニット) のパラメータのうち、ステップ・ソース信号とモニタ信号の取込に関する共通パラメータを提供するための手段を表現します。このクラスは SmuMonitorCommonSetting クラスを継承します。インスタンスは <see cref="ISmuCommonSetting.Step"/> プロパティから参照できます。
    /// </summary>
    [global::System.Serializable()]
    public class SmuStepCommonSetting : global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.SmuMonitorCommonSetting, global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuStepCommonSetting {
        /// <summary>
        /// Only the step-specific pair is stored in this class. The aperture and direct-sampling
        /// members required by ISmuMonitorCommonSetting are not declared here, so they come from
        /// the SmuMonitorCommonSetting base, whose constructor receives the same value first.
        /// </summary>
        private global::Agilent.B1500.DataModels.IQualifiedDouble stepTime;
        private global::Agilent.B1500.DataModels.IQualifiedDouble[] stepTimes;

        /// <summary>
        /// <see cref="SmuStepCommonSetting"/> クラスのインスタンスを初期化します。
        /// </summary>
        /// <param name="value">
        /// <br/>パラメータ value: スイープパラメータを取り扱うための手段を表現するインスタンス。
        /// </param>
        public SmuStepCommonSetting(global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuStepCommonSetting value)
            : base(value) {
            // Runs after base(value) has returned. This constructor has no null check of its own,
            // so value must not be null when these two lines are reached.
            this.stepTime = value.StepTime;
            this.stepTimes = value.StepTimes;
        }

        #region ISmuStepCommonSetting のメンバ
        /// <summary>
        /// Unlike the two structs above, this is a class, so setting StepTime changes the one
        /// shared instance seen by every holder of the reference.
        /// </summary>
        public global::Agilent.B1500.DataModels.IQualifiedDouble StepTime {
            get {
                return this.stepTime;
            }
            set {
                this.stepTime = value;
            }
        }

        /// <summary>
        /// StepTimes holds the array reference taken from the source, so the source and this object
        /// see the same elements.
        /// </summary>
        public global::Agilent.B1500.DataModels.IQualifiedDouble[] StepTimes {
            get {
                return this.stepTimes;
            }
            set {
                this.stepTimes = value;
            }
        }
        #endregion // ISmuStepCommonSetting のメンバ
    }

    /// <summary>
    /// データ格納手段を表現します。
    /// </summary>
    [global::System.Serializable()]
    public struct Trace<TX, TY> : global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITrace<TX, TY> {
        /// <summary>
        /// stepIndex is 0 after every public constructor and -1 only for Empty. samples is null
        /// only for Empty or a default Trace, which is why each count goes through GetCount rather
        /// than samples.Length.
        /// </summary>
        private int stepIndex;
        private global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<TX, TY> range;
        private global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Sample<TX, TY>[] samples;

        // factories ///////////////////////////////
        /// <summary>
        /// インスタンスを取得し、参照可能な空を提供します。
        /// </summary>
        public static global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Trace<TX, TY> Empty {
            // Returns a fresh value on every call, built by the private constructor with step
            // index -1, a default Range and no sample array. Count reports 0 for it, and ToString
            // yields -1, the range text, 0 and {} separated by the delimiter.
            get {
                return new global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Trace<TX, TY>(-1);
            }
        }

        // constructors ////////////////////////////
        /// <summary>
        /// データ格納手段を構築し、初期化します。
        /// </summary>
        /// <param name="range">
        /// <br/>パラメータ range: データの値範囲を表現するインスタンス。
        /// </param>
        /// <param name="count">
        /// <br/>パラメータ count: データの個数。
        /// </param>
        public Trace(
            global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<TX, TY> range,
            int count
        ) {
            // A negative count is clamped to zero, so Trace(r, -5) gets Count 0 instead of an
            // OverflowException from creating a negative-length array. The array then holds count
            // default elements.
            this.stepIndex = 0;

            this.range = range;
            this.samples = new global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Sample<TX, TY>[(count < 0 ? 0 : count)];
        }

        /// <summary>
        /// データ格納手段を構築し、初期化します。
        /// </summary>
        /// <param name="range">
        /// <br/>パラメータ range: データの値範囲を表現するインスタンス。
        /// </param>
        /// <param name="samples">
        /// <br/>パラメータ samples: 値の点列の配列。
        /// </param>
        public Trace(
            global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<TX, TY> range,
            global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Sample<TX, TY>[] samples
        ) {
            // Keeps the caller's array itself, not a copy, so later writes to that array show
            // through the indexer. A null array is replaced by an empty one, so samples is never
            // null afterwards.
            this.stepIndex = 0;

            this.range = range;
            this.samples = null == samples ? new global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Sample<TX, TY>[] {} : samples;
        }

        /// <summary>
        /// データ格納手段を構築し、初期化します。
        /// </summary>
        /// <param name="range">
        /// <br/>パラメータ range: データの値範囲を表現するインスタンス。
        /// </param>
        /// <param name="samples">
        /// <br/>パラメータ samples: 値の点列の一覧。
        /// </param>
        public Trace(
            global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<TX, TY> range,
            global::System.Collections.Generic.IList<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Sample<TX, TY>> samples
        ) {
            // Copies the list into a new array of the same length, so later changes to the list do
            // not affect the trace. A null list gives length 0, and the loop body never runs, so
            // the null list is never indexed. Example: a list of three samples yields Count 3 with
            // elements in list order.
            this.stepIndex = 0;

            this.range = range;
            this.samples = new global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Sample<TX, TY>[null == samples ? 0 : samples.Count];
            for (int i = 0; i < this.samples.Length; i++) {
                this.samples[i] = samples[i];
            }
        }

        /// <summary>
        /// Only Empty calls this constructor. It is the single path that leaves samples null and
        /// sets a step index other than 0.
        /// </summary>
        private Trace(
            int stepIndex
        ) {
            this.stepIndex = stepIndex;

            // Range is left at its default value, so the range shown by Empty is whatever an
            // uninitialised Range renders as.
            this.range = new global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<TX, TY>();
            this.samples = null;
        }

        // ITrace<TX,TY> members ///////////////////
        int global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITrace<TX, TY>.StepIndex {
            // The explicit ITrace member is read-only and returns the same field as the public
            // StepIndex, which adds a setter. Code holding only an ITrace reference cannot change
            // the step index.
            get {
                return this.stepIndex;
            }
        }

        /// <summary>
        /// 信号段の添え字を取得、設定します。
        /// </summary>
        public int StepIndex {
            // The setter changes only this copy of the struct. A Trace kept in an array element, a
            // field or a collection must be assigned back after the change for it to last.
            get {
                return this.stepIndex;
            }
            set {
                this.stepIndex = value;
            }
        }

        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.IRange<TX, TY> global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITrace<TX, TY>.Range {
            // Returns the stored Range<TX, TY> typed as IRange<TX, TY>, so callers using the
            // interface see only Minimum and Maximum.
            get {
                return this.range;
            }
        }

        /// <summary>
        /// データの値範囲を取得、設定します。
        /// </summary>
        public global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<TX, TY> Range {
            // Getting and setting work on a whole Range value; there is no check that samples fall
            // inside it.
            get {
                return this.range;
            }
            set {
                this.range = value;
            }
        }

        /// <summary>
        /// 値の点列の個数を取得します。
        /// </summary>
        public int Count {
            // Goes through GetCount so Empty and a default Trace report 0 instead of throwing on
            // the null array.
            get {
                return this.GetCount();
            }
        }

        /// <summary>
        /// 値の点列を取得します。
        /// </summary>
        /// <remarks>
        /// 添え字 index から値の点列 <see cref="ISample{TX,TY}"/> へのインデクサー。
        /// </remarks>
        public global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISample<TX, TY> this[int index] {
            // The only bounds check is the array's own. An index outside 0 to Count - 1 throws
            // IndexOutOfRangeException, and on Empty or a default Trace any index throws
            // NullReferenceException because samples is null. Each element is returned typed as
            // ISample<TX, TY>.
            get {
                return this.samples[index];
            }
        }

        // Object members //////////////////////////
        /// <summary>
        /// 現在のオブジェクトを表す文字列を返します。
        /// </summary>
        /// <remarks>
        /// <para>
        /// 要素を改行で区切ります。
        /// </para>
        /// </remarks>
        /// <returns>要素の一覧。順に<see cref="StepIndex"/>、<see cref="Range"/>、<see cref="Count"/> と、次に { } で囲んだ要素を区切って繋げて返します。</returns>
        public override string ToString() {
            // Uses the platform line separator, so each of the four parts appears on its own line.
            return this.BuildString(global::System.Environment.NewLine);
        }

        /// <summary>
        /// 現在のオブジェクトを表す文字列を返します。
        /// </summary>
        /// <remarks>
        /// <para>
        /// 要素を delimiter で区切ります。
        /// </para>
        /// </remarks>
        /// <returns>要素の一覧。順に<see cref="StepIndex"/>、<see cref="Range"/>、<see cref="Count"/> と、次に { } で囲んだ要素を区切って繋げて返します。</returns>
        public string ToString(string delimiter) {
            // Same layout as the parameterless overload, with the caller's delimiter, for example
            // ", " to keep the whole trace on one line.
            return this.BuildString(delimiter);
        }

        // common local methods ///////////////////////////
        private string BuildString(string delimiter) {
            // Appends the step index, the range and the count, each followed by delimiter, then
            // the samples inside braces. Example with delimiter "," and two samples a and b:
            // 0,R,2,{a,b}, where R is the range's own ToString text.
            global::System.Text.StringBuilder stb = new global::System.Text.StringBuilder();
            // Count comes from GetCount, so a null samples array behaves as zero samples and the
            // loop below is skipped.
            int count = this.GetCount();

            stb.Append(this.stepIndex).Append(delimiter);
            stb.Append(this.range).Append(delimiter);
            stb.Append(count).Append(delimiter);
            stb.Append("{");

            // For count 0, last is -1 and the block is skipped, leaving {}. For count 1, last is
            // 0, the loop does not run and only samples[0] is written. Otherwise the loop writes
            // all but the last sample, each with a delimiter, and the last one alone, so no
            // delimiter precedes the closing brace.
            int last = count - 1;
            if (0 <= last) {
                for (int i = 0; i < last; i++) {
                    stb.Append(this.samples[i]).Append(delimiter);
                }

                stb.Append(this.samples[last]);
            }

            stb.Append("}");

            return stb.ToString();
        }

        /// <summary>
        /// Treats a null array as empty; every count in the struct is read through here.
        /// </summary>
        private int GetCount() {
            return null == this.samples ? 0 : this.samples.Length;
        }
    }

    /// <summary>
    /// トレースの追跡に使うキーを表現します。
    /// </summary>
    [global::System.Serializable()]
    public class TraceTrackKey {
        /// <summary>
        /// 定数としてキーとして使える空が取得できます。
        /// </summary>
        public static readonly global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.TraceTrackKey Empty;

        /// <summary>
        /// datum holds the key strings in order, X at index 0 and Y at index 1 when built from a
        /// pair. The class overrides neither Equals nor GetHashCode, so two keys compare equal only
        /// when they are the same instance, whatever their strings, timestamp or flags.
        /// </summary>
        private System.DateTime timeStamp;
        private System.Collections.Specialized.StringCollection datum;
        private bool exposing;
        private bool inverting;
        /// <summary>
        /// Empty is created once, with two empty strings and DateTime.MinValue as its timestamp. It
        /// is a single shared mutable instance: setting Exposing or Inverting on it, or editing its
        /// Keys collection, changes it for every user.
        /// </summary>
        static TraceTrackKey() {
            Empty = new TraceTrackKey(string.Empty, string.Empty, DateTime.MinValue);
        }
        /// <summary>
        /// Stamps the key with the current local time and starts with an empty key collection.
        /// Datum on such a key throws ArgumentOutOfRangeException until at least two strings have
        /// been added through Keys.
        /// </summary>
        public TraceTrackKey() {
            timeStamp = DateTime.Now;
            datum = new System.Collections.Specialized.StringCollection();
            exposing = false;
            inverting = false;
        }
        /// <summary>
        /// Builds two empty strings as the keys, so only the given timestamp distinguishes the
        /// key's contents.
        /// </summary>
        public TraceTrackKey(DateTime timeStamp) : this(timeStamp, new Sample<string, string>(string.Empty, string.Empty)) {
        }
        /// <summary>
        /// Nulls in the pair become empty strings through Secure before the key is built, and the
        /// key is stamped with the current local time.
        /// </summary>
        public TraceTrackKey(Sample<string, string> datum) : this(DateTime.Now, Secure(datum)) {
        }
        /// <summary>
        /// Secure copies the collection entry by entry, so later changes to the caller's collection
        /// do not affect the key. Any number of entries is kept, and both flags start false.
        /// </summary>
        public TraceTrackKey(System.Collections.Specialized.StringCollection datum) : this(DateTime.Now, Secure(datum), false, false) {
        }
        /// <summary>
        /// Uses the Name of each descriptor; a null descriptor and a null Name both become an empty
        /// string. Example: X null and Y named "Id" give the keys "" and "Id".
        /// </summary>
        public TraceTrackKey(Sample<Agilent.B1500.DataModels.IDescriptor, Agilent.B1500.DataModels.IDescriptor> datum) : this(DateTime.Now, Secure(null == datum.X ? null : datum.X.Name, null == datum.Y ? null : datum.Y.Name)) {
        }
        /// <summary>
        /// The two strings are made null-free by Secure, and the key is stamped with the current
        /// local time.
        /// </summary>
        public TraceTrackKey(string x, string y) : this(DateTime.Now, Secure(x, y)) {
        }
        /// <summary>
        /// 指定した文字列と日時を識別子とするキーを初期化します。
        /// </summary>
        /// <param name="x">
        /// <br/>パラメータ x: X 側のキー。
        /// </param>
        /// <param name="y">
        /// <br/>パラメータ y: Y 側のキー。
        /// </param>
        /// <param name="timeStamp">
        /// <br/>パラメータ timeStamp: 識別子として日時を取ります。
        /// </param>
        public TraceTrackKey(string x, string y, DateTime timeStamp) : this(timeStamp, Secure(x, y)) {
        }
        /// <summary>
        /// 指定したデータと日時を識別子とするキーを初期化します。
        /// </summary>
        /// <param name="datum">
        /// <br/>パラメータ datum: データキー
        /// </param>
        /// <param name="timeStamp">
        /// <br/>パラメータ timeStamp: 識別子として日時を取ります。
        /// </param>
        public TraceTrackKey(Sample<string, string> datum, DateTime timeStamp) : this(timeStamp, Secure(datum)) {
        }
        /// <summary>
        /// Copies the timestamp and the inverting flag from x but shares x's key collection itself
        /// instead of copying it. A change made through Keys on either key therefore shows on both;
        /// only the exposing flag can differ.
        /// </summary>
        public TraceTrackKey(TraceTrackKey x, bool exposing) : this(x.timeStamp, x.datum, exposing, x.Inverting) {
        }
        /// <summary>
        /// Same sharing as the previous constructor, with both flags taken from the arguments
        /// instead of from x.
        /// </summary>
        public TraceTrackKey(TraceTrackKey x, bool exposing, bool inverting) : this(x.timeStamp, x.datum, exposing, inverting) {
        }
        /// <summary>
        /// Every pair-based public constructor ends here, so both flags start false for them.
        /// </summary>
        private TraceTrackKey(DateTime timeStamp, Sample<string, string> datum) : this(timeStamp, datum, false, false) {
        }
        /// <summary>
        /// Always produces exactly two entries, X at index 0 and Y at index 1, which is the layout
        /// Datum reads back.
        /// </summary>
        private TraceTrackKey(DateTime timeStamp, Sample<string, string> datum, bool exposing, bool inverting) {
            this.timeStamp = timeStamp;
            this.datum = new System.Collections.Specialized.StringCollection();
            this.datum.Add(datum.X);
            this.datum.Add(datum.Y);
            this.exposing = exposing;
            this.inverting = inverting;
        }
        /// <summary>
        /// Stores the given collection as it is. The callers pass either a fresh copy made by
        /// Secure or another key's own collection.
        /// </summary>
        private TraceTrackKey(DateTime timeStamp, System.Collections.Specialized.StringCollection datum, bool exposing, bool inverting) {
            this.timeStamp = timeStamp;
            this.datum = datum;
            this.exposing = exposing;
            this.inverting = inverting;
        }
        /// <summary>
        /// キーの識別子として使える日時を取得します。
        /// </summary>
        /// <returns>
        /// 取得した日時を、<see cref="DateTime"/> で返します。
        /// </returns>
        public DateTime TimeStamp {
            // There is no setter; the timestamp is fixed when the key is constructed.
            get {
                return this.timeStamp;
            }
        }

        /// <summary>
        /// キーを表すデータを取得します。
        /// </summary>
        public Sample<string, string> Datum {
            // Builds a new Sample from the first two strings on every call. Extra entries added
            // through the StringCollection constructor or Keys are ignored, and a collection with
            // fewer than two entries throws ArgumentOutOfRangeException.
            get { return new Sample<string, string>(this.datum[0], this.datum[1]); }
        }

        /// <summary>
        /// キーの配列を取得します。
        /// </summary>
        public StringCollection Keys {
            // Returns the live collection, not a copy. Entries added here, including nulls, bypass
            // the empty-string replacement done by Secure and are shared with any key copied from
            // this one.
            get { return this.datum; }
        }


        /// <summary>
        /// 表示エントリとしてトラッカに見えているかどうかを取得、設定します。
        /// </summary>
        public bool Exposing {
            // A plain flag that can change at any time; it has no effect on equality, which is by
            // reference.
            get { return this.exposing; }
            set { this.exposing = value; }
        }

        /// <summary>
        /// キーを反転しているかどうかを取得、設定します。
        /// </summary>
        public bool Inverting {
            // Set together with Exposing by the two-flag copy constructor; the one-flag copy
            // constructor carries it over from the source key.
            get { return this.inverting; }
            set { this.inverting = value; }
        }

        /// <summary>
        /// Delegates to the string overload so pair and string inputs are cleaned the same way.
        /// </summary>
        private static Sample<string, string> Secure(Sample<string, string> datum) {
            return Secure(datum.X, datum.Y);
        }
        /// <summary>
        /// Replaces each null with an empty string and leaves other strings as they are. Example:
        /// Secure(null, "V") gives the pair "" and "V".
        /// </summary>
        private static Sample<string, string> Secure(string x, string y) {
            return new Sample<string,string>(null == x ? string.Empty : x, null == y ? string.Empty : y);
        }
        /// <summary>
        /// Copies entries in order, replacing each null with an empty string. An empty input yields
        /// a new empty collection rather than the input itself.
        /// </summary>
        private static StringCollection Secure(StringCollection datum) {
            StringCollection result = new StringCollection();
            foreach (string e in datum) {
                result.Add((null == e ? string.Empty : e));
            }

            return result;
        }
    }

    /// <summary>
    /// Exposes a list of ArithmeticBinomialOperation values indexed from 0 to Count - 1. Entries
    /// can be replaced through the indexer, but the interface offers no way to add or remove them.
    /// </summary>
    public interface IArithmeticOperationSetting {
        /// <summary>
        /// 演算方式の列の要素数。
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 演算方式の指示子を取得、設定します。
        /// </summary>
        ArithmeticBinomialOperation this[int index] { get; set; }
    }

    /// <summary>
    /// Exposes a computed result two ways: as a whole trace and as a single IQualifiedDouble looked
    /// up by a TTime value.
    /// </summary>
    public interface IArithmeticSamplerBuffer<TTime, TValue> {
        /// <summary>
        /// 演算結果のトレースを取得します。
        /// </summary>
        /// <returns>
        /// 演算結果のトレースを返します。
        /// </returns>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITrace<TTime, TValue> GetTrace();

        /// <summary>
        /// 指定した時刻における演算結果の値を返します。
        /// </summary>
        /// <param name="time">
        /// <br/>パラメータ time: 時刻。
        /// </param>
        /// <returns>
        /// 指定した時刻における演算結果の値を返します。
        /// </returns>
        global::Agilent.B1500.DataModels.IQualifiedDouble QualifyAt(TTime time);
    }

    /// <summary>
    /// IV トレーサのテスト・セットアップを表現します。
    /// </summary>
    public interface IIvTracerTestSetup : global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITracerTestSetup, global::Agilent.B1500.Test.Methods.ServiceInterface.ITestSetup {
        /// <summary>
        /// Narrows the tracer to double for both axes, so every trace from this setup is
        /// ITrace&lt;double, double&gt;.
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.IIvTracer<double, double> Tracer { get; }
    }

    /// <summary>
    /// IV トレーサが備えるパラメータを提供するための手段を表現します。このインターフェイスは、<see cref="IIvTracerTestSetup.Tracer"/> プロパティから参照できます。
    /// </summary>
    public interface IIvTracer<TX, TY> :global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITracer<TX, TY> {
        /// <summary>
        /// 計測接続チャネルの割当てる SMU に関するパラメータを提供するための手段を表現するインスタンスを取得します。
        /// </summary>
        /// <value>
        /// 計測接続チャネルの割当てる SMU に関するパラメータを提供するための手段を表現するインスタンスを返します。
        /// </value>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuChannelConfiguration ChannelConfiguration { get; }

        /// <summary>
        /// プライマリスイープに関するパラメータを提供するための手段を表現するプロパティ。
        /// </summary>
        /// <value>
        /// プライマリスイープに関するパラメータを提供するための手段を表現するインスタンスを返します。
        /// </value>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuPrimarySweepSetting PrimarySweep { get; }

        /// <summary>
        /// セカンダリスイープに関するパラメータを提供するための手段を表現するインスタンスを取得します。
        /// </summary>
        /// <value>
        /// セカンダリスイープに関するパラメータを提供するための手段を表現するインスタンスを返します。
        /// </value>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuSecondarySweepSetting SecondarySweep { get; }

        /// <summary>
        /// 固定値を提供する SMU に関するパラメータを提供するための手段を表現するインスタンスを取得します。
        /// </summary>
        /// <value>
        /// 固定値を提供する SMU に関するパラメータを提供するための手段を表現するインスタンスを返します。
        /// </value>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuBiasSetting Bias { get; }

        /// <summary>
        /// 信号取込の共通パラメータを提供するための手段を表現するインスタンスを取得します。
        /// </summary>
        /// <value>
        /// 信号取込の共通パラメータを提供するための手段を表現するインスタンスを返します。
        /// </value>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuCommonSetting Common { get; }

        /// <summary>
        /// A tracer-level pair of calls for direct sampling; separately, each channel setting
        /// exposes its own ISmuDirectSampling with an Enabled flag through its DirectSampling
        /// property.
        /// </summary>
        void EnableDirectSampling();

        void DisableDirectSampling();

        /// <summary>
        /// Returns a byte image that StoreDirectSamplingTraits accepts, so the two form a save and
        /// restore pair; the layout of the bytes is not defined by this interface.
        /// </summary>
        byte[] RecallDirectSamplingTraits();

        void StoreDirectSamplingTraits(byte[] image);

        /// <summary>
        /// Returns an IList of pairs, not a dictionary, so order is kept and the type does not
        /// prevent the same operation from appearing twice. Each pair links an
        /// ArithmeticBinomialOperation with an IArithmeticSamplerBuffer over double time and value.
        /// </summary>
        IList<global::System.Collections.Generic.KeyValuePair<ArithmeticBinomialOperation, global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.IArithmeticSamplerBuffer<double, double>>> QueryArithmeticSamplers();
    }

    /// <summary>
    /// Holds a single settable LimitationByPolarity value.
    /// </summary>
    public interface IPolarityFilter {
        /// <summary>
        /// An unset enum field reads as PlusMinus, the first member, whose value is 0.
        /// </summary>
        LimitationByPolarity LimitationByPolarity { get; set; }
    }

    /// <summary>
    /// データの値範囲を表現します。
    /// </summary>
    public interface IRange<TX, TY> {
        /// <summary>
        /// データの値の始点を取得します。
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISample<TX, TY> Minimum { get; }

        /// <summary>
        /// データの値の終点を取得します。
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISample<TX, TY> Maximum { get; }
    }

    /// <summary>
    /// Every member is read-only, so consumers can inspect these retrieval values but cannot change
    /// them through this interface.
    /// </summary>
    public interface IRetrievalSetting {
        int SampleCount { get; }

        int SampleDivision { get; }

        int SampleAlignment { get; }

        int SampleIndexGain { get; }

        int SampleIndexOffset { get; }

        /// <summary>
        /// DuplexCount and DuplexIndex are plain ints; the interface itself states no range.
        /// </summary>
        int DuplexCount { get; }

        int DuplexIndex { get; }

        /// <summary>
        /// 信号段の個数を取得します。
        /// </summary>
        int StepCount { get; }

        /// <summary>
        /// 信号段に振った添え字を取得します。
        /// </summary>
        int StepIndex { get; }

        /// <summary>
        /// 観察データの値範囲を取得します。
        /// </summary>
        Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<double, double> Scoping { get; }

        /// <summary>
        /// トレースが取得できるかどうかを取得します。
        /// </summary>
        bool Traceable { get; }
    }

    /// <summary>
    /// A read-only pair. The Sample&lt;TX, TY&gt; values stored by Trace are handed out through
    /// this interface by its indexer.
    /// </summary>
    public interface ISample<TX, TY> {
        TX X { get; }
        TY Y { get; }
    }

    /// <summary>
    /// Each property pairs an X-side and a Y-side value in a Sample. Datum, Scale and Range are
    /// settable, while Data and Unit are read-only.
    /// </summary>
    public interface IScopeSetting<TX, TY> {
        /// <summary>
        /// Datum uses the same Sample of two IDescriptor values that one TraceTrackKey constructor
        /// accepts, where each descriptor's Name becomes a key string.
        /// </summary>
        Sample<Agilent.B1500.DataModels.IDescriptor, Agilent.B1500.DataModels.IDescriptor> Datum { get; set; }

        Sample<Agilent.B1500.DataModels.IDescriptorSet, Agilent.B1500.DataModels.IDescriptorSet> Data { get; }

        Sample<Agilent.B1500.DataModels.PhysicalUnit, Agilent.B1500.DataModels.PhysicalUnit> Unit { get; }

        /// <summary>
        /// Scale pairs one ScopeScale per side, so X and Y can be linear and logarithmic
        /// independently.
        /// </summary>
        Sample<ScopeScale, ScopeScale> Scale { get; set; }

        Range<TX, TY> Range { get; set; }

        /// <summary>
        /// 自動レンジング動作を取得または設定します。
        /// </summary>
        bool AutoRanging { get; set; }
    }

    /// <summary>
    /// SMU (Source/Monitor Unit) が備えるバイアス信号の出力に関するパラメータを提供するための手段を表現します。このインターフェイスは <see cref="ISmuBiasSetting"/> のインデクサーから参照できます。
    /// </summary>
    public interface ISmuBiasChannelSetting {
        /// <summary>
        /// 指定した SMU の出力レンジの識別子を取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptor SourceRange { get; set; }

        /// <summary>
        /// SMU の型番きざみの単位に登録される出力レンジの型番きざみの識別子を配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptorSet SourceRanges { get; }

        /// <summary>
        /// 指定した SMU の出力信号強さを取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble Source { get; set; }

        /// <summary>
        /// 指定した SMU の出力信号強さを <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble[] Sources { get; }

        /// <summary>
        /// 電流レンジの電流制限値または出力レンジの電圧制限値の識別子を取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptor ComplianceRange { get; set; }

        /// <summary>
        /// SMU の型番きざみの単位に登録される電流レンジの電流制限値または出力レンジの電圧制限値の型番きざみの識別子を配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptorSet ComplianceRanges { get; }

        /// <summary>
        /// 電流制限の値を取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble Compliance { get; set; }

        /// <summary>
        /// 指定した SMU の電流制限値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble[] Compliances { get; }

        /// <summary>
        /// 応答電圧と所与の値とを比較する演算で参照する所与の値を取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble OutputVoltageComparison { get; set; }

        /// <summary>
        /// 応答電圧と所与の値とを比較する演算で参照する所与の値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble[] OutputVoltageComparisons { get; }
    }

    /// <summary>
    /// SMU (Source/Monitor Unit) が備えるバイアス信号の出力に関するパラメータを提供するための手段を表現します。このインターフェイスは <see cref="IIvTracer{TX,TY}.Bias"/> プロパティから参照できます。
    /// </summary>
    public interface ISmuBiasSetting {
        /// <summary>
        /// バイアス信号チャネルの要素数を取得します。
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 添え字に対する SMU のバイアス信号チャネルの設定を取得します。
        /// </summary>
        /// <param name="index">
        /// <br/>パラメータ index: 添え字。
        /// </param>
        Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuChannelSetting<Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuBiasChannelSetting> this[int index] { get; }

        /// <summary>
        /// 指定した SMU のバイアス信号チャネルの設定を取得します。
        /// </summary>
        /// <param name="unit">
        /// <br/>パラメータ unit: SMU の型番。
        /// </param>
        Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuChannelSetting<Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuBiasChannelSetting> this[Agilent.B1500.DataModels.IDescriptor unit] { get; }

        /// <summary>
        /// バイアス信号チャネルとして割り当て使える SMU の型番きざみの識別子を配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptorSet EnumerateUnits();
    }

    /// <summary>
    /// An ordered list of channel assignments indexed from 0 to Count - 1.
    /// </summary>
    public interface ISmuChannelConfiguration {
        int Count { get; }
        ISmuChannelAssignment this[int index] { get; }
        Agilent.B1500.DataModels.IDescriptorSet EnumerateAssignableUnits();
        /// <summary>
        /// Insert takes the position and the unit and returns the assignment it created, so the
        /// caller can set its names and mode afterwards.
        /// </summary>
        ISmuChannelAssignment Insert(int index, Agilent.B1500.DataModels.IDescriptor unit);
        void RemoveAt(int index);
        /// <summary>
        /// RemoveAt and Move change positions, so an index read earlier may refer to a different
        /// assignment afterwards.
        /// </summary>
        void Move(int from, int to);
    }

    /// <summary>
    /// Each selectable property comes with a read-only companion list: Units, VNames, INames, Modes
    /// and Functions sit beside the settable current values.
    /// </summary>
    public interface ISmuChannelAssignment {
        /// <summary>
        /// 指定した SMU の型番を取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptor Unit { get; set; }

        /// <summary>
        /// 割り当て使うことのできる SMU の型番の配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptorSet Units { get; }

        /// <summary>
        /// 電圧の計測データに付する名を取得、設定します。
        /// </summary>
        string VName { get; set; }

        /// <summary>
        /// VNames is a plain string array beside the settable VName.
        /// </summary>
        string[] VNames { get; }

        /// <summary>
        /// 電流の計測データに付する名を取得、設定します。
        /// </summary>
        string IName { get; set; }

        /// <summary>
        /// INames is a plain string array beside the settable IName.
        /// </summary>
        string[] INames { get; }

        /// <summary>
        /// 測定モードを取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptor Mode { get; set; }

        /// <summary>
        /// 測定モードの識別子を配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptorSet Modes { get; }

        /// <summary>
        /// ソース信号出力の型名を取得、設定します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptor Function { get; set; }

        /// <summary>
        /// 信号出力の識別子を配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptorSet Functions { get; }
    }

    /// <summary>
    /// 指定した SMU の信号を取り扱う手段を表現します。
    /// </summary>
    public interface ISmuChannelSetting<T> : ISmuDataName {
        /// <summary>
        /// 内容が無いかどうかを取得します。
        /// </summary>
        bool IsNull { get; }

        /// <summary>
        /// SMU の型番の識別子を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IDescriptor Unit { get; }

        /// <summary>
        /// 信号の出力態様を取得します。
        /// </summary>
        Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.SmuOutputMode OutputMode { get; }

        /// <summary>
        /// T selects the kind of per-channel parameters: ISmuPrimarySweepChannelSetting,
        /// ISmuSecondarySweepChannelSetting or ISmuBiasChannelSetting in the settings interfaces of
        /// this file.
        /// </summary>
        T Function { get; }

        /// <summary>
        /// 指定した SMU の出力するパルス信号に関するパラメータを提供するための手段を表現するインスタンスを取得します。
        /// </summary>
        Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuPulseChannelSetting Pulse { get; }

        /// <summary>
        /// ダイレクト・サンプリングの設定を取得します。
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuDirectSampling DirectSampling { get; }
    }

    /// <summary>
    /// ステップ信号とパルス信号およびモニタ信号の取込に関する共通パラメータを提供するための手段を表現します。このインターフェイスは <see cref="IIvTracer{TX,TY}.Common"/> プロパティから参照できます。
    /// </summary>
    public interface ISmuCommonSetting {
        /// <summary>
        /// パルス計測かどうかを取得します。
        /// </summary>
        bool Pulsed { get; }

        /// <summary>
        /// ステップ信号とモニタ信号の取込とが担う共通パラメータを取り扱うための手段を表現するインスタンスを取得します。
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuStepCommonSetting Step { get; }

        /// <summary>
        /// パルス信号とモニタ信号の取込とが担う共通パラメータを取り扱うための手段を表現するインスタンスを取得します。
        /// </summary>
        Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuPulseCommonSetting Pulse { get; }

        /// <summary>
        /// すべてのデータを取得するかどうかを取得、設定します。
        /// </summary>
        bool? AcquireAllData { get; set; }
    }

    /// <summary>
    /// The base of ISmuChannelSetting, with read-only names. ISmuChannelAssignment declares
    /// settable VName and IName of its own and does not inherit this interface.
    /// </summary>
    public interface ISmuDataName {
        string VName { get; }
        string IName { get; }
    }

    /// <summary>
    /// Keeps voltage and current apart, each both as a whole trace and as a single IQualifiedDouble
    /// looked up at a TTime value.
    /// </summary>
    public interface ISmuDirectSamplerBuffer<TTime, TValue> {
        ITrace<TTime, TValue> GetVoltageTrace();
        ITrace<TTime, TValue> GetCurrentTrace();

        IQualifiedDouble QualifyVoltageAt(TTime time);
        IQualifiedDouble QualifyCurrentAt(TTime time);
    }

    /// <summary>
    /// Four settable values, without the array companions that most other setting interfaces here
    /// provide.
    /// </summary>
    public interface ISmuDirectSamplerSetting {
        IQualifiedDouble Nos { get; set; }
        IQualifiedDouble Duration { get; set; }
        IQualifiedDouble Interval { get; set; }
        IQualifiedDouble Delay { get; set; }
    }

    /// <summary>
    /// Supporting is read-only while Enabled is settable; the interface itself does not tie one to
    /// the other.
    /// </summary>
    public interface ISmuDirectSampling {
        bool Supporting { get; }

        /// <summary>
        /// ダイレクト・サンプリングが有効かどうかを取得、設定します。
        /// </summary>
        bool Enabled { get; set; }

        /// <summary>
        /// Setting returns an ISmuDirectSamplerSetting holding the four sampling values.
        /// </summary>
        ISmuDirectSamplerSetting Setting { get; }

        /// <summary>
        /// The buffer is fixed to double for time and value, matching the double tracer.
        /// </summary>
        ISmuDirectSamplerBuffer<double, double> Buffer { get; }
    }

    /// <summary>
    /// ダイレクト・サンプリングの共通パラメータを提供するための手段を表現します。
    /// </summary>
    public interface ISmuDirectSamplingCommonSetting {
        /// <summary>
        /// Each value comes with a read-only IQualifiedDouble array beside it, following the same
        /// value and array pattern as the sweep settings.
        /// </summary>
        IQualifiedDouble Delay { get; set; }
        IQualifiedDouble[] Delays { get; }
        IQualifiedDouble Duration { get; set; }
        IQualifiedDouble[] Durations { get; }
        IQualifiedDouble ArmingEventCount { get; set; }
        IQualifiedDouble[] ArmingEventCounts { get; }
        IQualifiedDouble ArmingStepCount { get; set; }
        IQualifiedDouble[] ArmingStepCounts { get; }

        /// <summary>
        /// タイミングの自動調整機能が有効かどうかを取得、設定します。
        /// </summary>
        bool AutoTiming { get; set; }

        /// <summary>
        /// AdjustTiming takes no arguments and returns nothing; its effect is left to the
        /// implementation, next to the AutoTiming flag.
        /// </summary>
        void AdjustTiming();

        /// <summary>
        /// Returns a pair of ints; the interface assigns no meaning to Key and Value.
        /// </summary>
        KeyValuePair<int, int> Address();

        /// <summary>
        /// Takes no arguments and returns nothing; any outcome is left to the implementation.
        /// </summary>
        void ClaimFeatureLicense();
    }

    /// <summary>
    /// Base of ISmuStepCommonSetting and ISmuPulseCommonSetting, so both expose the same aperture
    /// and direct-sampling members.
    /// </summary>
    public interface ISmuMonitorCommonSetting {
        IQualifiedDouble ApertureTime { get; set; }
        IQualifiedDouble[] ApertureTimes { get; }
        /// <summary>
        /// 実際の取込遅延時間を取得します。
        /// </summary>
        IQualifiedDouble ActualApertureDelay { get; }
        /// <summary>
        /// ApertureDelay is settable, while ActualApertureDelay is a separate read-only value.
        /// </summary>
        IQualifiedDouble ApertureDelay { get; set; }
        IQualifiedDouble[] ApertureDelays { get; }
        /// <summary>
        /// DirectSampling returns the common direct-sampling parameters shared by step and pulse
        /// settings.
        /// </summary>
        ISmuDirectSamplingCommonSetting DirectSampling { get; }
    }

    /// <summary>
    /// プライマリスイープの対象とする SMU に関するパラメータを提供するための手段を表現します。
    /// </summary>
    public interface ISmuPrimarySweepChannelSetting {
        /// <summary>
        /// SMU の出力レンジの型番きざみの識別子を取得、設定します。
        /// </summary>
        /// <value>SMU の出力レンジの型番きざみの識別子を返します。</value>
        IDescriptor SweepRange { get; set; }

        /// <summary>
        /// SMU の型番毎の出力レンジの型番きざみの識別子を配列要素の順 (任意) に格納した配列を取得します。
        /// </summary>
        IDescriptorSet SweepRanges { get; }

        /// <summary>
        /// スイープの開始値を取得、設定します。
        /// </summary>
        /// <value>スイープの開始値を返します。</value>
        IQualifiedDouble Start { get; set; }

        /// <summary>
        /// スイープの開始値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] Starts { get; }

        /// <summary>
        /// スイープの終了値を取得、設定します。
        /// </summary>
        /// <value>スイープの終了値を返します。</value>
        IQualifiedDouble Stop { get; set; }

        /// <summary>
        /// スイープの終了値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] Stops { get; }

        /// <summary>
        /// スイープの増減幅を取得します。
        /// </summary>
        IQualifiedDouble Step { get; }

        /// <summary>
        /// 電流レンジまたは出力レンジの識別子を取得、設定します。
        /// </summary>
        /// <value>電流レンジまたは出力レンジの識別子を返します。</value>
        IDescriptor ComplianceRange { get; set; }

        /// <summary>
        /// SMU の型番毎の電流レンジまたは出力レンジの型番きざみの識別子を配列要素の順 (任意) に格納した配列を取得します。
        /// </summary>
        IDescriptorSet ComplianceRanges { get; }

        /// <summary>
        /// 制限値を取得、設定します。
        /// </summary>
        /// <value>制限値を返します。</value>
        IQualifiedDouble Compliance { get; set; }

        /// <summary>
        /// 制限値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] Compliances { get; }

        /// <summary>
        /// 電力制限値を取得、設定します。
        /// </summary>
        /// <value>電力制限値を返します。</value>
        IQualifiedDouble PowerCompliance { get; set; }

        /// <summary>
        /// 電力制限値の配列を取得します。
        /// </summary>
        /// <value>
        /// 電力制限値を格納した配列を返します。
        /// </value>
        IQualifiedDouble[] PowerCompliances { get; }

        /// <summary>
        /// 応答電圧と所与の値と比較する演算において参照する所与の値を、取得、設定します。
        /// </summary>
        /// <value>所与の値を返します。</value>
        IQualifiedDouble OutputVoltageComparison { get; set; }

        /// <summary>
        /// 応答電圧との比較において参照する所与の値の配列を取得します。
        /// </summary>
        /// <value>所与の値を格納した配列を返します。</value>
        IQualifiedDouble[] OutputVoltageComparisons { get; }
    }

    /// <summary>
    /// プライマリスイープの共通パラメータを提供するための手段を表現します。
    /// </summary>
    public interface ISmuPrimarySweepCommonSetting {
        /// <summary>
        /// ホールド時間を取得、設定します。
        /// </summary>
        IQualifiedDouble HoldTime { get; set; }

        /// <summary>
        /// ホールド時間の配列を取得します。
        /// </summary>
        /// <value>
        /// ホールド時間を格納した配列を返します。
        /// </value>
        IQualifiedDouble[] HoldTimes { get; }

        /// <summary>
        /// スイープモードを取得、設定します。
        /// </summary>
        IDescriptor Mode { get; set; }

        /// <summary>
        /// スイープモードの識別子を、配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        IDescriptorSet Modes { get; }

        /// <summary>
        /// 極性を取得、設定します。
        /// </summary>
        IDescriptor Polarity { get; set; }

        /// <summary>
        /// 極性の識別子を、配列要素の順（任意）に格納した配列を取得します。
        /// </summary>
        IDescriptorSet Polarities { get; }

        /// <summary>
        /// スイープ点数を取得、設定します。
        /// </summary>
        IQualifiedDouble StepCount { get; set; }

        /// <summary>
        /// スイープ点数の配列を取得します。
        /// </summary>
        IQualifiedDouble[] StepCounts { get; }

        /// <summary>
        /// インターレースの回数を取得、設定します。
        /// </summary>
        IQualifiedDouble InterlacingCount { get; set; }

        /// <summary>
        /// インターレースの回数の配列を取得します。
        /// </summary>
        IQualifiedDouble[] InterlacingCounts { get; }
    }

    /// <summary>
    /// プライマリスイープに関するパラメータを提供するための手段を表現します。
    /// </summary>
    public interface ISmuPrimarySweepSetting {
        /// <summary>
        /// プライマリスイープの共通パラメータを提供するための手段を取得します。
        /// </summary>
        ISmuPrimarySweepCommonSetting Common { get; }

        /// <summary>
        /// プライマリスイープの対象とする SMU に関するパラメータを提供するための手段を取得します。
        /// </summary>
        ISmuChannelSetting<ISmuPrimarySweepChannelSetting> Channel { get; }
    }

    /// <summary>
    /// SMU が出力するパルス信号のパラメータを表現します。
    /// </summary>
    public interface ISmuPulseChannelSetting {
        /// <summary>
        /// パルス遅延時間を取得、設定します。
        /// </summary>
        IQualifiedDouble PulseDelay { get; set; }

        /// <summary>
        /// パルス遅延時間を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を返します。
        /// </summary>
        IQualifiedDouble[] PulseDelays { get; }

        /// <summary>
        /// パルス幅を取得、設定します。
        /// </summary>
        IQualifiedDouble Duration { get; set; }

        /// <summary>
        /// パルス幅を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を返します。
        /// </summary>
        IQualifiedDouble[] Durations { get; }

        /// <summary>
        /// パルスのベース値を取得、設定します。
        /// </summary>
        IQualifiedDouble PulseBase { get; set; }

        /// <summary>
        /// パルスのベース値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] PulseBases { get; }
    }

    /// <summary>
    /// パルス信号とモニタ信号の取込に関する共通パラメータを表現します。インスタンスは <see cref="ISmuCommonSetting.Pulse"/> プロパティから取得します。
    /// </summary>
    public interface ISmuPulseCommonSetting : ISmuMonitorCommonSetting {
        /// <summary>
        /// PulsePeriod follows the value and array pattern used by the other settings here.
        /// </summary>
        IQualifiedDouble PulsePeriod { get; set; }
        IQualifiedDouble[] PulsePeriods { get; }
    }

    /// <summary>
    /// セカンダリスイープの対象とする SMU に関するパラメータを提供するための手段を表現します。
    /// </summary>
    public interface ISmuSecondarySweepChannelSetting {
        /// <summary>
        /// SMU の出力レンジの型番きざみの識別子を取得、設定します。
        /// </summary>
        /// <value>SMU の出力レンジの型番きざみの識別子を返します。</value>
        IDescriptor SweepRange { get; set; }

        /// <summary>
        /// SMU の型番毎の出力レンジの型番きざみの識別子を配列要素の順 (任意) に格納した配列を取得します。
        /// </summary>
        IDescriptorSet SweepRanges { get; }

        /// <summary>
        /// スイープの開始値を取得、設定します。
        /// </summary>
        /// <value>スイープの開始値を返します。</value>
        IQualifiedDouble Start { get; set; }

        /// <summary>
        /// スイープの開始値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] Starts { get; }

        /// <summary>
        /// スイープの終了値を取得、設定します。
        /// </summary>
        /// <value>スイープの終了値を返します。</value>
        IQualifiedDouble Stop { get; set; }

        /// <summary>
        /// スイープの終了値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] Stops { get; }

        /// <summary>
        /// スイープの増減幅を取得します。
        /// </summary>
        IQualifiedDouble Step { get; }

        /// <summary>
        /// 電流レンジまたは出力レンジの識別子を取得、設定します。
        /// </summary>
        /// <value>電流レンジまたは出力レンジの識別子を返します。</value>
        IDescriptor ComplianceRange { get; set; }

        /// <summary>
        /// SMU の型番毎の電流レンジまたは出力レンジの型番きざみの識別子を配列要素の順 (任意) に格納した配列を取得します。
        /// </summary>
        IDescriptorSet ComplianceRanges { get; }

        /// <summary>
        /// 制限値を取得、設定します。
        /// </summary>
        /// <value>制限値を返します。</value>
        IQualifiedDouble Compliance { get; set; }

        /// <summary>
        /// 制限値を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] Compliances { get; }

        /// <summary>
        /// 電力制限値を取得、設定します。
        /// </summary>
        /// <value>電力制限値を返します。</value>
        IQualifiedDouble PowerCompliance { get; set; }

        /// <summary>
        /// 電力制限値の配列を取得します。
        /// </summary>
        /// <value>
        /// 電力制限値を格納した配列を返します。
        /// </value>
        IQualifiedDouble[] PowerCompliances { get; }

        /// <summary>
        /// 応答電圧と所与の値と比較する演算において参照する所与の値を、取得、設定します。
        /// </summary>
        /// <value>所与の値を返します。</value>
        IQualifiedDouble OutputVoltageComparison { get; set; }

        /// <summary>
        /// 応答電圧との比較において参照する所与の値の配列を取得します。
        /// </summary>
        /// <value>所与の値を格納した配列を返します。</value>
        IQualifiedDouble[] OutputVoltageComparisons { get; }
    }

    /// <summary>
    /// SmuSecondarySweepCommonSetting implements this interface and can snapshot any other
    /// implementation through its constructor.
    /// </summary>
    public interface ISmuSecondarySweepCommonSetting {
        /// <summary>
        /// ホールド時間を取得、設定します。
        /// </summary>
        global::Agilent.B1500.DataModels.IQualifiedDouble HoldTime { get; set; }

        /// <summary>
        /// <see cref="HoldTime"/> が格納できる数値の配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble[] HoldTimes { get; }

        /// <summary>
        /// スイープ段数を取得、設定します。
        /// </summary>
        global::Agilent.B1500.DataModels.IQualifiedDouble StepCount { get; set; }

        /// <summary>
        /// <see cref="StepCount"/> が格納できる数値の配列を取得します。
        /// </summary>
        Agilent.B1500.DataModels.IQualifiedDouble[] StepCounts { get; }
    }

    /// <summary>
    /// セカンダリスイープに関するパラメータを提供するための手段を表現します。
    /// </summary>
    public interface ISmuSecondarySweepSetting {
        /// <summary>
        /// スイープに独立した共通パラメータを提供するための手段を表現するインスタンスを取得します。
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuSecondarySweepCommonSetting Common { get; }

        /// <summary>
        /// SMU (Source/Monitor Unit) に関するパラメータを提供するための手段を表現するインスタンスを取得します。
        /// </summary>
        /// <value>SMU に関するパラメータを提供するインスタンスを返します。</value>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuChannelSetting<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ISmuSecondarySweepChannelSetting> Channel { get; }
    }

    /// <summary>
    /// ステップ信号とモニタ信号の取込に関する共通パラメータを表現します。
    /// </summary>
    public interface ISmuStepCommonSetting : ISmuMonitorCommonSetting {
        /// <summary>
        /// ステップ時間を取得、設定します。
        /// </summary>
        IQualifiedDouble StepTime { get; set; }

        /// <summary>
        /// ステップ時間を <see cref="Agilent.B1500.DataModels.IQualifiedDouble"/> インスタンスに格納した配列を取得します。
        /// </summary>
        IQualifiedDouble[] StepTimes { get; }
    }

    /// <summary>
    /// IsNull reports the disabled state, and Nullify switches to it. StopRange is settable and
    /// typed as a Range value.
    /// </summary>
    public interface IStopCondition<TX, TY> {
        /// <summary>
        /// 停止条件が無効かどうかを示す値を取得します。
        /// </summary>
        /// <value>
        /// 停止条件が無効の場合は <b>true</b> を、そうでない場合は <b>false</b> を返します。
        /// </value>
        bool IsNull { get; }

        /// <summary>
        /// 停止判定の範囲を取得、設定します。
        /// </summary>
        Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.Range<TX, TY> StopRange { get; set; }

        /// <summary>
        /// 停止条件を無効にします。
        /// </summary>
        void Nullify();
    }

    /// <summary>
    /// Extends ITraceTracker. TraceTrackKey has matching Exposing and Inverting properties, and
    /// copy constructors that set them.
    /// </summary>
    public interface ITraceExposure : ITraceTracker {
        /// <summary>
        /// 指定した添え字のトレースの表示状態を設定します。
        /// </summary>
        /// <param name="index">
        /// <br/>パラメータ index: 添え字を指定します。
        /// </param>
        /// <param name="exposing">
        /// <br/>パラメータ exposing: 表示するかどうかを指定します。
        /// </param>
        /// <returns>状態を設定したトラッカ・エントリ。</returns>
        global::System.Collections.Generic.KeyValuePair<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.TraceTrackKey, global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ExtendedSample<Agilent.B1500.DataModels.IQualifiedDouble>[][]> ExposeAt(int index, bool exposing);

        /// <summary>
        /// 指定した添え字のトレースを反転するかどうかを設定します。
        /// </summary>
        /// <param name="index">
        /// <br/>パラメータ index: 添え字を指定します。
        /// </param>
        /// <param name="inverting">
        /// <br/>パラメータ inverting: 反転するかどうかを指定します。
        /// </param>
        /// <returns>状態を設定したトラッカ・エントリ。</returns>
        global::System.Collections.Generic.KeyValuePair<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.TraceTrackKey, global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ExtendedSample<Agilent.B1500.DataModels.IQualifiedDouble>[][]> InvertAt(int index, bool inverting);
    }

    /// <summary>
    /// Extends ITraceTracker with a settable Recording flag and a TimeSpan Interval.
    /// </summary>
    public interface ITraceRecorder : ITraceTracker {
        bool Recording { get; set; }

        TimeSpan Interval { get; set; }

        /// <summary>
        /// Returns the same key and jagged-array pair type that ITraceTracker.Track accepts and
        /// RecallAt returns.
        /// </summary>
        global::System.Collections.Generic.KeyValuePair<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.TraceTrackKey, global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ExtendedSample<Agilent.B1500.DataModels.IQualifiedDouble>[][]> GetLastTrack();
    }

    /// <summary>
    /// Each entry pairs a TraceTrackKey with a jagged array of
    /// ExtendedSample&lt;IQualifiedDouble&gt;. Because TraceTrackKey overrides neither Equals nor
    /// GetHashCode, two keys built from the same strings and timestamp are distinct objects.
    /// </summary>
    public interface ITraceTracker {
        /// <summary>
        /// トラッカがトレースを保持する最大数を取得、設定します。
        /// </summary>
        int Depth { get; set; }

        /// <summary>
        /// 保持するトレースの個数を取得します。
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 保持するトレースのキーのリストを取得します。
        /// </summary>
        /// <returns>トレースのキーのリストを返します。</returns>
        IList<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.TraceTrackKey> GetKeys();

        /// <summary>
        /// トレースをトラッカに保持します。
        /// </summary>
        /// <param name="track">
        /// <br/>パラメータ track: キーとトレースの組。
        /// </param>
        void Track(global::System.Collections.Generic.KeyValuePair<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.TraceTrackKey, global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ExtendedSample<Agilent.B1500.DataModels.IQualifiedDouble>[][]> track);

        /// <summary>
        /// 指定した添え字が持つキーと値からなるトレースを取得します。
        /// </summary>
        /// <param name="index">
        /// <br/>パラメータ index: <see cref="Count"/> の範囲の中から添え字を与えます。
        /// </param>
        /// <returns>トレースを返します。</returns>
        global::System.Collections.Generic.KeyValuePair<global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.TraceTrackKey, global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ExtendedSample<Agilent.B1500.DataModels.IQualifiedDouble>[][]> RecallAt(int index);

        /// <summary>
        /// 指定した添え字が持つキーと値からなるトレースを削除します。
        /// </summary>
        /// <param name="index">
        /// <br/>パラメータ index: <see cref="Count"/> の範囲の中から添え字を与えます。
        /// </param>
        void RemoveAt(int index);

        /// <summary>
        /// すべてのトレースを削除します。
        /// </summary>
        void RemoveAll();
    }

    /// <summary>
    /// Trace&lt;TX, TY&gt; above implements this interface. Its Empty value reports Count 0 and
    /// StepIndex -1.
    /// </summary>
    public interface ITrace<TX, TY> {
        /// <summary>
        /// 信号段の添え字を取得します。
        /// </summary>
        /// <returns>
        /// 信号段に振った添え字を返します。
        /// </returns>
        int StepIndex { get; }

        /// <summary>
        /// データの値範囲を取得します。
        /// </summary>
        /// <returns>
        /// <see cref="IRange{TX,TY}"/> の インスタンスを返します。
        /// </returns>
        IRange<TX, TY> Range { get; }

        /// <summary>
        /// 値の点列の個数を取得します。
        /// </summary>
        int Count { get; }

        /// <summary>
        /// 添え字 index から値の点列 <see cref="ISample{TX,TY}"/> へのインデクサー。
        /// </summary>
        ISample<TX, TY> this[int index] { get; }
    }

    /// <summary>
    /// IV カーブ・トレーサが対象とするテストの一覧を表現します。
    /// </summary>
    public interface ITracerTestCatalog {
        /// <summary>
        /// 一覧の要素数を取得します。
        /// </summary>
        int Count { get; }

        /// <summary>
        /// Read-only indexer over the catalog's ITracerTestDescriptor entries.
        /// </summary>
        ITracerTestDescriptor this[int index] { get; }
    }

    /// <summary>
    /// IV カーブ・トレーサが対象とするテストの識別子を表現します。
    /// </summary>
    public interface ITracerTestDescriptor : Agilent.B1500.DataModels.IDescriptor, System.IComparable, System.ICloneable {
        /// <summary>
        /// Each descriptor is also an IDescriptor, comparable and cloneable, and carries its
        /// ITracerTestProfile.
        /// </summary>
        ITracerTestProfile Profile { get; }
    }

    /// <summary>
    /// 計測の挙動を変えるオプションを制御します。
    /// </summary>
    public interface ITracerTestOptions {
        /// <summary>
        /// 固定レンジに変換するかどうかを取得、設定します。
        /// </summary>
        bool TransformToFixedRange { get; set; }

        /// <summary>
        /// <see cref="ISmuCommonSetting.AcquireAllData"/> の既定値を取得、設定します。
        /// </summary>
        bool AcquireAllDataAsDefault { get; set; }
    }

    /// <summary>
    /// IV カーブ・トレーサが対象とするテストのプロファイルを表現します。
    /// </summary>
    public interface ITracerTestProfile {
    }

    /// <summary>
    /// トレーサ・テストのセットアップを表現します。
    /// </summary>
    public interface ITracerTestSetup : Agilent.B1500.Test.Methods.ServiceInterface.ITestSetup {
        /// <summary>
        /// Narrows the general ITestSetup with a tracer-specific profile.
        /// </summary>
        ITracerTestSetupProfile Profile { get; }
    }

    /// <summary>
    /// Name and Description are settable strings, while TestProfile is read-only.
    /// </summary>
    public interface ITracerTestSetupProfile : Agilent.B1500.Test.Methods.ServiceInterface.ITestSetupProfile {
        string Name { get; set; }
        string Description { get; set; }
        ITracerTestProfile TestProfile { get; }
    }

    /// <summary>
    /// The base of IIvTracer. Tracker, Recorder and Exposure are separate properties, although
    /// ITraceRecorder and ITraceExposure both extend ITraceTracker.
    /// </summary>
    public interface ITracer<TX, TY> {
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.IArithmeticOperationSetting Arithmetics { get; }

        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.IScopeSetting<TX, TY> ScopeSetting { get; }

        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.IStopCondition<TX, TY> StopCondition { get; }

        /// <summary>
        /// トレースのレコーダを取得します。
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITraceRecorder Recorder { get; }

        /// <summary>
        /// Tracker returns the plain ITraceTracker, without recording or exposure members.
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITraceTracker Tracker { get; }

        /// <summary>
        /// トレースの表示状態を管理する手段を取得します。
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.ITraceExposure Exposure { get; }

        /// <summary>
        /// RetrievalSetting is read-only, and all of its own members are read-only too.
        /// </summary>
        global::Agilent.B1500.Test.Methods.TracerTest.ServiceInterface.IRetrievalSetting RetrievalSetting { get; }

        /// <summary>回数を限らない周回を設定する。</summary>
        void PresetInfiniteCirculation();

        /// <summary>回数を指定した周回を設定する。</summary>
        void PresetFiniteCirculation(int count);

        /// <summary>
        /// Returns an ITrace typed by the tracer's X and Y parameters, which is ITrace&lt;double,
        /// double&gt; for the IV tracer.
        /// </summary>
        ITrace<TX, TY> Trace();

        /// <summary>
        /// 実行中の計測を中断します。
        /// </summary>
        void Abort();

        /// <summary>
        /// Cancel is declared separately from Abort; the interface does not define how the two
        /// differ.
        /// </summary>
        void Cancel();
    }

    /// <summary>
    /// The members take the values 0, 1 and 2 in order, so PlusMinus is the default of any unset
    /// field or new array element.
    /// </summary>
    public enum LimitationByPolarity {
        /// <summary>
        /// PlusMinus is the default polarity limitation for any unset IPolarityFilter.
        /// </summary>
        PlusMinus,
        Plus,
        Minus
    }

    /// <summary>
    /// スコープの目盛の種類を示します。
    /// </summary>
    public enum ScopeScale {
        /// <summary>
        /// 線形目盛
        /// </summary>
        Linear,
        /// <summary>
        /// 対数目盛
        /// </summary>
        Log
    }
}
