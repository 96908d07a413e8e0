/*
 * Holds the ordered wizard steps for a project and the navigation state over them. Setting
 * SettingMethod, or changing InputType, rebuilds Items from one of the fixed step builders. Each
 * step wraps a clsStepDetail subclass that carries the step's ID, its number, and the identifiers
 * of its input and result. NextStep and PriorStep move the current pointer to the nearest enabled
 * step in their direction, while MoveStep jumps to any index. All three raise LastInputStepPoint
 * when the new pointer passes it, so it records the furthest step reached. Rebuilding the list
 * resets neither pointer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CisscaLogic;
using Cissca.Resources;

namespace Cissca.Win
{
	/// <summary>
	/// \~japanese   ステップコレクションクラス
	/// \~english    the step collection class definition.
	/// </summary>
	public class clsSteps
	{
		/// <summary>
		/// 手動アプリ作成ステップの開始ポインタ
		/// </summary>
		private int _SettingStepPoint;
		/// <summary>
		/// Set only by the advanced step list: the list index of its setting step (3).
		/// </summary>
		public int SettingSetpPoint
		{
			get { return _SettingStepPoint; }
		}
		private Project.MethodType _SettingMethod;
		public Project.MethodType SettingMethod
		{
			get { return _SettingMethod; }
			set
			{
				_SettingMethod = value;
				// Clear empties the list object that Items returned until now before it is
				// replaced with a freshly built list, so a list reference held elsewhere ends up
				// empty. A value outside the three cases leaves Items as that empty list.
				_Items.Clear();

				switch (value)
				{
					case Project.MethodType.Auto:
						_Items = GetAutoStep();
						break;

					case Project.MethodType.Basic:
						_Items = GetBasicStep();

						break;

					case Project.MethodType.Advance:
						_Items = GetAdvancedStep();
						break;
				}
			}
		}

		/// <summary>
		/// 設定方法
		/// </summary>
		private InputType _InputType;
		public InputType InputType
		{
			get { return _InputType; }
			set
			{
				// Only a real change rebuilds the list, using the current SettingMethod. The
				// builders shown don't read InputType, so the rebuilt list has the same steps, but
				// every Enabled flag goes back to its builder default.
				if (_InputType != value)
				{
					_InputType = value;
					_Items.Clear();

					switch (_SettingMethod)
					{
						case Project.MethodType.Auto:
							_Items = GetAutoStep();
							break;

						case Project.MethodType.Basic:
							_Items = GetBasicStep();
							break;

						case Project.MethodType.Advance:
							_Items = GetAdvancedStep();
							break;
					}
				}
			}
		}


		private List<clsStep> _Items = new List<clsStep>();
		public List<clsStep> Items
		{
			get { return _Items; }
			set { _Items = value; }
		}


		/// <summary>
		/// カレントステップポインタ
		/// </summary>
		private int _CurrentStepPoint = -1;
		public int CurrentStepPoint
		{
			get
			{
				return _CurrentStepPoint;
			}
			set
			{
				// Count itself is accepted, which makes CurrentStep return null. Values outside 0
				// to Count are ignored without error.
				if (value >= 0 && value <= _Items.Count)
				{
					_CurrentStepPoint = value;
				}
			}
		}


		/// <summary>
		/// カレントステップ
		/// </summary>
		public clsStep CurrentStep
		{
			get
			{
				// Null before the first move (pointer -1) and when the pointer equals Count.
				if (_CurrentStepPoint >= 0 && _CurrentStepPoint < _Items.Count)
				{
					return _Items[_CurrentStepPoint];
				}
				else
				{
					return null;
				}
			}
		}


		/// <summary>
		/// 最終入力ステップポインタ
		/// </summary>
		private int _LastInputStepPoint = -1;
		public int LastInputStepPoint
		{
			get
			{
				return _LastInputStepPoint;
			}
			set
			{
				if (value >= 0 && value <= _Items.Count)
				{
					_LastInputStepPoint = value;
				}
			}
		}

		/// <summary>
		/// 最終入力ステップ
		/// </summary>
		public clsStep LastInputStep
		{
			// Indexes directly, so reading this while the pointer is still -1 or equals Count
			// throws ArgumentOutOfRangeException.
			get { return _Items[_LastInputStepPoint]; }
		}


		/// <summary>
		/// \~japanese    コンストラクタ
		/// \~english     the constructor.
		/// </summary>
		public clsSteps()
		{

		}

		/// <summary>
		/// \~japanese    コンストラクタ
		/// \~english     the constructor.
		/// </summary>
		/// <param name="SettingMethodType"></param>
		public clsSteps(Project.MethodType SettingMethodType)
		{
			this.SettingMethod = SettingMethodType;
		}

		/// <summary>
		/// Next Step Pointer 
		/// </summary>
		/// <returns>Next Step</returns>
		public clsStep NextStep()
		{
			bool IsWhile = true;
			int wNowSetpPoint = _CurrentStepPoint;

			// Returns null without moving when the pointer is already at or past Count.
			if (wNowSetpPoint + 1 > _Items.Count)
			{
				return null;
			}

			// Skips disabled steps. In the Basic list, moving from index 3 passes the disabled 4
			// and 5 and lands on 6 (Confirm). Starting from -1, the first enabled step is chosen.
			// If no enabled step follows, null is returned and the pointer stays put.
			do
			{
				wNowSetpPoint++;
				if (wNowSetpPoint < _Items.Count)
				{
					if (_Items[wNowSetpPoint].Enabled)
					{
						_CurrentStepPoint = wNowSetpPoint;
						IsWhile = false;


						// ポインタが入力済みポインタより先の場合、記憶する
						if (_CurrentStepPoint > _LastInputStepPoint)
						{
							_LastInputStepPoint = _CurrentStepPoint;
						}

						return _Items[_CurrentStepPoint];
					}
				}
				else
				{
					IsWhile = false;
					return null;
				}
			}
			while (IsWhile);

			return null;

		}


		/// <summary>
		/// PriorStep step Pointer
		/// </summary>
		/// <returns>Perview Step</returns>
		public clsStep PriorStep()
		{
			bool IsWhile = true;
			int wNowSetpPoint = _CurrentStepPoint;

			// At index 0, or before any move, there is nothing earlier, so null is returned.
			if (wNowSetpPoint - 1 < 0)
			{
				return null;
			}

			do
			{
				wNowSetpPoint--;
				if (wNowSetpPoint >= 0)
				{
					if (_Items[wNowSetpPoint].Enabled)
					{
						_CurrentStepPoint = wNowSetpPoint;
						IsWhile = false;

						// ポインタが入力済みポインタより先の場合、記憶する
						if (_CurrentStepPoint > _LastInputStepPoint)
						{
							// When moving backward, this only fires if the CurrentStepPoint
							// setter, which doesn't update LastInputStepPoint, had placed the
							// pointer beyond it.
							_LastInputStepPoint = _CurrentStepPoint;
						}

						return _Items[_CurrentStepPoint];
					}
				}
				else
				{
					IsWhile = false;
					return null;
				}
			}
			while (IsWhile);

			return null;

		}

		/// <summary>
		/// 指定した位置へ移動する。
		/// </summary>
		/// <param name="Pointer">移動先オブジェクトの位置</param>
		/// <returns>移動先のステップ情報</returns>
		public clsStep MoveStep(int Pointer)
		{
			// Accepts 0 to Count - 1 only and ignores Enabled, so a disabled step can be reached
			// this way.
			if (_Items.Count <= Pointer || 0 > Pointer)
			{
				return null;
			}

			this._CurrentStepPoint = Pointer;

			// ポインタが入力済みポインタより先の場合、記憶する
			if (_CurrentStepPoint > _LastInputStepPoint)
			{
				_LastInputStepPoint = _CurrentStepPoint;
			}

			return _Items[_CurrentStepPoint];
		}

		/// <summary>
		/// 自動アプリ作成ステップ
		/// </summary>
		/// <returns>ステップコレクション</returns>
		private List<clsStep> GetAutoStep()
		{
			// Five steps numbered 1 to 5, all enabled.
			var wList = new List<clsStep>()
			{
				new clsStep(new clsRoom(1), true, false),
				new clsStep(new clsSpeaker(2), true, false),
				new clsStep(new clsApplication(3), true, false),
				new clsStep(new clsConfirm(4), true, false),
				new clsStep(new clsFinish(5), true, false),
			};

			return wList;
		}

		/// <summary>
		/// ベーシック
		/// </summary>
		/// <returns>ステップコレクション</returns>
		private List<clsStep> GetBasicStep()
		{
			// The second speaker step and the setting step start disabled, so NextStep and
			// PriorStep skip them until their Enabled flag is set.
			var wList = new List<clsStep>()
			{
				new clsStep(new clsRoom(1), true, false),
				new clsStep(new clsSpeaker(2), true, false),
				new clsStep(new clsPattern(3), true, false),
				new clsStep(new clsApplication(4), true, false),
				new clsStep(new clsSpeaker2(5), false, false),
				new clsStep(new clsSetting(6), false, false),
                new clsStep(new clsConfirm(7), true, false),
				new clsStep(new clsFinish(8), true, false),
            };

			return wList;
		}

		/// <summary>
		/// 上級者ステップ
		/// </summary>
		/// <returns></returns>
		private List<clsStep> GetAdvancedStep()
		{
			var wList = new List<clsStep>()
			{
				new clsStep(new clsRoom(1), true, false),
				new clsStep(new clsSpeaker2(2), true, false),
				new clsStep(new clsApplication(3), true, false),
			};

			// _SettingStepPoint is not cleared when another method is chosen, so SettingSetpPoint
			// still reads 3 after a switch to Auto or Basic.
			wList.Add(new clsStep(new clsSetting(4), true, false));
			// The index of the step just added, not its StepNo.
			_SettingStepPoint = wList.Count - 1;

			wList.Add(new clsStep(new clsConfirm(5), true, false));
			wList.Add(new clsStep(new clsFinish(6), true, false));


			return wList;
		}

		/// <summary>
		/// \~japanese      ピックアップモードのステップ情報を返す。
		/// </summary>
		private List<clsStep> GetPickupStep()
		{
			// Same steps and order as the advanced list, but SettingSetpPoint is left untouched.
			var wList = new List<clsStep>()
			{
				new clsStep(new clsRoom(1), true, false),
				new clsStep(new clsSpeaker2(2), true, false),
				new clsStep(new clsApplication(3), true, false),
				new clsStep(new clsSetting(4), true, false),
				new clsStep(new clsConfirm(5), true, false),
				new clsStep(new clsFinish(6), true, false),
			};

			return wList;
		}

	}

	/// <summary>
	/// ステップクラス
	/// </summary>
	public class clsStep
	{
		/// <summary>
		/// Steps are enabled unless the constructor says otherwise; NextStep and PriorStep read
		/// this flag to decide which steps to skip.
		/// </summary>
		private bool _Enabled = true;
		private bool _LastStep;

		private clsStepDetail _Item;


		public bool Enabled
		{
			get { return _Enabled; }
			set { _Enabled = value; }
		}

		public bool LastStep
		{
			get { return _LastStep; }
			set { _LastStep = value; }
		}

		public clsStepDetail Item
		{
			get { return this._Item; }
			set { this._Item = value; }
		}

		public clsStep()
		{

		}


		public clsStep(clsStepDetail Item, bool Enabled, bool LastStep)
		{
			this._Item = Item;
			this._Enabled = Enabled;
			this._LastStep = LastStep;
		}
	}


	/// <summary>
	/// Subclass constructors fill all four properties. StepNo is whatever number the list builder
	/// passes in, so the same kind of step can carry different numbers; for example, the setting
	/// step is 6 in the Basic list and 4 in the advanced one.
	/// </summary>
	public class clsStepDetail
	{

		public string ID { get; set; }
		public int StepNo { get; set; }
		public string InputID { get; set; }
		public string ResultID { get; set; }

		public clsStepDetail() { }


	}


	/***
	/ * ステップ １　の情報
	 * **/
	public class clsRoom : clsStepDetail
	{
		private double _X;
		private double _Y;
		private double _Z;
		private double _E;

		public string _Memo;

		private object _Result;


		public double X
		{
			get { return this._X; }
			set { this._X = value; }
		}
		public double Y
		{
			get { return this._Y; }
			set { this._Y = value; }
		}
		public double Z
		{
			get { return this._Z; }
			set { this._Z = value; }
		}
		public double E
		{
			get { return this._E; }
			set { this._E = value; }
		}

		string Memo
		{
			get { return this._Memo; }
			set { this._Memo = value; }
		}

		public object Result
		{
			get { return this._Result; }
			set { this._Result = value; }
		}

		public clsRoom(int No)
		{
			this.ID = "ROOM";
			this.StepNo = No;
			this.InputID = "inpRoom";
			this.ResultID = "resRoom";

			// Result stays null until it is assigned from outside.
			_Result = null;
		}

	}

	public class clsSpeaker : clsStepDetail
	{
		public clsSpeaker(int No)
		{
			this.ID = "SPEAKER";
			this.StepNo = No;
			this.InputID = "inpSpeaker";
			this.ResultID = "resSpeaker";
		}
	}

	public class clsSpeaker2 : clsStepDetail
	{
		public clsSpeaker2(int No)
		{
			this.ID = "SPEAKER2";
			this.StepNo = No;
			this.InputID = "inpSpeaker2";
			this.ResultID = "resSpeaker2";
		}
	}

	public class clsApplication : clsStepDetail
	{
		public clsApplication(int No)
		{
			this.ID = "APPLICATION";
			this.StepNo = No;
			this.InputID = "inpApplication";
			// 応用では resSpeaker_2 を使います。汎用化したけど、テーブルは変更できない。
			this.ResultID = "resSpeaker_2";
		}

	}

	public class clsPattern : clsStepDetail
	{
		public clsPattern(int No)
		{
			this.ID = "PATTERN";
			this.StepNo = No;
			this.InputID = "inpPattern";
			// 応用では resSpeaker_2 を使います。汎用化したけど、テーブルは変更できない。
			this.ResultID = "resSpeaker_2";
		}

	}

	public class clsSetting : clsStepDetail
	{
		public clsSetting(int No)
		{
			this.ID = "SETTING";
			this.StepNo = No;
			this.InputID = "inpSetting";
			// 応用では resSpeaker_2 を使います。汎用化したけど、テーブルは変更できない。
			this.ResultID = "resSpeaker_2";
		}
	}

	/// <summary>
	/// No step list builder in this class adds this step.
	/// </summary>
	public class clsAmp : clsStepDetail
	{
		public clsAmp(int No)
		{
			this.ID = "AMP";
			this.StepNo = No;
			this.InputID = "inpAmp";
			// 応用では resSpeaker_2 を使います。汎用化したけど、テーブルは変更できない。
			this.ResultID = "resSpeaker_2";
		}
	}

	public class clsFinish : clsStepDetail
	{
		public clsFinish(int No)
		{
			this.ID = "FINISH";
			this.StepNo = No;
			this.InputID = "inpFinish";
			this.ResultID = "resFinish";
		}

	}

	public class clsConfirm : clsStepDetail
	{
		public clsConfirm(int No)
		{
			this.ID = "CONFIRM";
			this.StepNo = No;
			this.InputID = "inpConfirm";
			// 確認では resSpeaker_2 を使います。汎用化したけど、テーブルは変更できない。
			this.ResultID = "resSpeaker_2";
		}

	}
}
