using System;

using Agilent.B1500.DataModels;


namespace Agilent.B1500.Test.Methods.TracerTest.ServiceInterface {
	/// <summary>
	/// 2項演算を表すクラスです。
	/// </summary>
	[Serializable]
	public sealed class ArithmeticBinomialOperation
		: ICloneable {
		/// <summary>
		/// 演算の種類を表す列挙体です。
		/// </summary>
		public enum Arithmetics {
			/// <summary>
			/// 加算を表します。
			/// </summary>
			Add,

			/// <summary>
			/// 減算を表します。
			/// </summary>
			Sub,

			/// <summary>
			/// 乗算を表します。
			/// </summary>
			Mul,

			/// <summary>
			/// 除算を表します。
			/// </summary>
			Div
		};

		#region メンバフィールド
		/// <summary>
		/// IDを表します。
		/// </summary>
		private string id;

		/// <summary>
		/// 物理量の単位を表します。
		/// </summary>
		private PhysicalUnit unit;

		/// <summary>
		/// 演算の種類を表します。
		/// </summary>
		private Arithmetics arithmetic;

		/// <summary>
		/// 左辺を表します。
		/// </summary>
		private string lhs;

		/// <summary>
		/// 右辺を表します。
		/// </summary>
		private string rhs;

		/// <summary>
		/// 2項演算の有効性を表します。
		/// </summary>
		private bool enabled;
		#endregion

		#region 初期化
		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="id">IDを指定します。</param>
		public ArithmeticBinomialOperation(string id) {
			// Null is stored as an empty string, so ID, Lhs and Rhs are never null and never carry
			// leading or trailing white space.
			this.id = Trim(id);
			// A new operation starts disabled, as an addition with no unit and empty operands;
			// Enabled must be set before it counts.
			unit = PhysicalUnit.None;
			arithmetic = Arithmetics.Add;
			lhs = string.Empty;
			rhs = string.Empty;
			enabled = false;
		}

		/// <summary>
		/// 新しいインスタンスを初期化します。
		/// </summary>
		/// <param name="x">元とするインスタンスを指定します。</param>
		private ArithmeticBinomialOperation(ArithmeticBinomialOperation x) {
			// Every field is an immutable string, an enum, a bool or a unit reference, so copying
			// the fields one by one is enough for Clone.
			this.id = x.id;
			this.unit = x.unit;
			this.arithmetic = x.arithmetic;
			this.lhs = x.lhs;
			this.rhs = x.rhs;
			this.enabled = x.enabled;
		}

		/// <summary>
		/// 現在のオブジェクトから複製されたオブジェクトを返します。
		/// </summary>
		/// <returns>複製されたオブジェクトを返します。</returns>
		public Object Clone() {
			return new ArithmeticBinomialOperation(this);
		}
		#endregion

		#region 公開プロパティ
		/// <summary>
		/// IDを取得・設定します。
		/// </summary>
		/// <returns>ID。</returns>
		public string ID {
			get { return id; }
			// The setter trims the same way as the constructor, so " a " and "a" end up as the
			// same ID.
			set { id = Trim(value); }
		}

		/// <summary>
		/// 物理量の単位を取得・設定します。
		/// </summary>
		/// <returns>物理量の単位。</returns>
		public PhysicalUnit Unit {
			get { return unit; }
			// Null falls back to PhysicalUnit.None, so Unit never returns null.
			set { unit = !ReferenceEquals(value, null) ? value : PhysicalUnit.None; }
		}

		/// <summary>
		/// 演算の種類を取得・設定します。
		/// </summary>
		/// <returns>演算の種類。</returns>
		public Arithmetics Arithmetic {
			get { return arithmetic; }
			set { arithmetic = value; }
		}

		/// <summary>
		/// 左辺を取得・設定します。
		/// </summary>
		/// <returns>左辺。</returns>
		public string Lhs {
			get { return lhs; }
			set { lhs = Trim(value); }
		}

		/// <summary>
		/// 右辺を取得・設定します。
		/// </summary>
		/// <returns>右辺。</returns>
		public string Rhs {
			get { return rhs; }
			set { rhs = Trim(value); }
		}

		/// <summary>
		/// 2項演算の有効性を取得・設定します。
		/// </summary>
		/// <returns>2項演算の有効性。</returns>
		public bool Enabled {
			get { return enabled; }
			set { enabled = value; }
		}
		#endregion

		#region プライベートメソッド
		/// <summary>
		/// Shared by ID, Lhs and Rhs: null becomes an empty string and anything else is trimmed, so
		/// "  Id1 " becomes "Id1".
		/// </summary>
		private static string Trim(string value) {
			return value != null ? value.Trim() : string.Empty;
		}
		#endregion
	}
}
