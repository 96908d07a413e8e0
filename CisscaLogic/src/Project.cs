/*
 * Holds one speaker-layout design and drives an external calculation engine through JSON files
 * exchanged in the parameter folder. Edits queue request ids in the shared Common object. Update
 * drains that queue. For each request it writes the current JSON, calls Platform.EditFunc, turns
 * the return code into a ProcException, and re-reads dll_json.txt into Room, Speaker, Application
 * and Amplifier. Simulate and SimulateWithFrequency run the same write-call-read cycle through
 * SimuFunc and dll_sim_json.txt to fill Finish. The remaining methods derive speaker and amplifier
 * recommendations, CSV rows and XML from whatever state was last loaded.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace CisscaLogic
{
    public class Project
    {
        /// <summary>
        /// Static, so every Project shares it. The constructor reads both folder paths from it, so
        /// it must be assigned before the first Project is created.
        /// </summary>
        public static IPlatform Platform; // プラットフォームのコントローラ

        /// <summary>
        /// The same instance is handed to Room, Speaker, Application, Amplifier and Finish. It
        /// carries the loaded JSON, the request queue, Method and Option between them.
        /// </summary>
        internal Common common;            // プロジェクト共通変数
        private string paramFolder;        // パラメータファイルのディレクトリ
        private string dataFolder;         // dllが作るデータファイルのディレクトリ

        public string Author = ""; // 作成者名
        public string Name = "";   // プロジェクト名
        public string Memo = "";   // メモ

        internal CLImage importImage = null;           // 背景画像
        /// <summary>
        /// Only the ImportImage setter raises this flag; writing the importImage field directly
        /// leaves it unchanged.
        /// </summary>
        public bool ImportImageModified = false;       // 背景画像の変更フラグ。読んだら読んだ側が戻す
        public float[] ImportImageRect;                // 背景画像の矩形(自動作成)

        public CLImage ImportImage             // 背景画像アクセサ
        {
            get
            {
                return importImage;
            }
            set
            {
                importImage = value;
                // Raised on every assignment, including assigning the same image again or null.
                ImportImageModified = true;
            }
        }

        public OnUpdateResultDelegate OnUpdateResult; // プロジェクトの更新結果を受け取るコールバック
        public OnSimulationResultDelegate OnSimulationResult; // シミュレーションの結果を受け取るコールバック

        public string SceneId { get; set; } = ""; // 部屋識別番号
        public Room Room { get; internal set; }                // 部屋情報
        public Speaker Speaker { get; internal set; }            // スピーカ情報
        public Application Application { get; internal set; }      // 用途情報
        public Amplifier Amplifier { get; internal set; }         // アンプ情報
        public Finish Finish { get; internal set; }            // 計算結果
        /// <summary>
        /// No setter of its own; it always reflects common.Option, whose change callbacks the
        /// constructor wires up.
        /// </summary>
        public Option Option { get { return common.Option; } }  // 単位他

        public float Humidity { get; internal set; }           // 湿度
        public float Temperature { get; internal set; }        // 気温

        public enum MethodType
        {
            Auto = 0,
            Basic = 1,
            Advance = 2,
        }

        public MethodType Method   // 計算メソッドの種類
        {
            get
            {
                return common.Method;
            }
            set
            {
                // Stored in common before SetDefaultValue runs, so the defaults it applies see the
                // new method.
                common.Method = value;
                
                // Runs on every assignment, even when the value is unchanged. Assigning Method
                // therefore always overwrites impedance, speaker type and target SPL.
                SetDefaultValue(value);
            }
        }

        /////// 表示用ステップ

        public int CurrentStep { get; set; } // 現在のステップ
        public int LastStep { get; set; } // 最後に表示したステップ

        public bool IsCeilingManual { get; set; } // 天面スピーカー配置のマニュアルフラグ
        public bool IsSurfaceManual { get; set; } // 壁面スピーカー配置のマニュアルフラグ
        public bool IsSubwooferManual { get; set; } // サブウーファー配置のマニュアルフラグ

        public bool IsProjectCeilingManual { get; set; } // プロジェクト設計時の天面スピーカー配置のマニュアルフラグ
        public bool IsProjectSurfaceManual { get; set; } // プロジェクト設計時の壁面スピーカー配置のマニュアルフラグ
        public bool IsProjectSubwooferManual { get; set; } // プロジェクト設計時のサブウーファー配置のマニュアルフラグ

        public string CurrentInputType { get; set; } = ""; // 入力中のスピーカ区分

        public Project()
        {
            // Must come first because each sub-object below receives this instance.
            common = new Common();

            common.Option.OnLangChanged = onLangChanged;
            common.Option.OnUnitChanged = onUnitChanged;

            // Both folders are fixed for the lifetime of the project and are used by every JSON
            // file and engine call.
            paramFolder = Platform.ParamFolderPath();
            dataFolder = Platform.DataFolderPath();

            Room = new Room(common);
            Speaker = new Speaker(common);
            Application = new Application(common);
            Amplifier = new Amplifier(common);
            Finish = new Finish(common);

            // Runs the engine once before any JSON has been written, so the first dll_json.txt
            // read below is produced by the engine itself.
            Platform.EditFunc(51, paramFolder, dataFolder, 0);
            // Populates common.Json and the sub-objects before Method is set, because
            // SetDefaultValue writes into Speaker and Application.
            ImportJson(false, false);
            
            Method = MethodType.Advance;

            // Queued after the method switch so that the Update call that follows recalculates the
            // layout under the Advance defaults.
            common.QueueRequest(Common.ID_EDIT_CHANGE_LAYOUT_CEILS); // モード変更で更に更新が必要
            Update();
        }

        /// <summary>
        /// this() runs first, so the engine round trip and the first Update finish before the
        /// callbacks are stored. That first Update therefore notifies nobody.
        /// </summary>
        public Project(string xml, OnUpdateResultDelegate updateProc = null, OnSimulationResultDelegate simulationProc = null) : this()
        {
            OnUpdateResult = updateProc;
            OnSimulationResult = simulationProc;

            var stream = new MemoryStream(Encoding.UTF8.GetBytes(xml));
            XmlSerializer xsSubmit = new XmlSerializer(typeof(CisObject));
            // DTDs are rejected and no resolver is set, so reading never loads external resources
            // named in the document.
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            CisObject obj = (CisObject)xsSubmit.Deserialize(XmlReader.Create(stream, settings));
            // Applied after the full default construction, so values taken from the XML replace
            // the defaults loaded above.
            obj.SetupProject(this);        // XMLからプロジェクトを更新
        }

        /// <summary>
        /// 計算設定変更時に推奨設定をリロードする
        /// </summary>
        private void SetDefaultValue(MethodType method)
        {
            // Every method resets impedance to Hi; only the genre and SPL defaults depend on the
            // method.
            Speaker.Impedance = ImpedanceType.Hi;

            switch (method)
            {
                // Auto and Basic share defaults: ceiling genre only, density index 0, and the
                // application chosen for a target of 76.
                case MethodType.Auto:
                case MethodType.Basic:
                    Speaker.SpeakerType = SpeakerGenre.CeilingType;
                    Speaker.SimpleDensity = 0;
                    Application.SetApplicationOfSPL(76);
                    break;

                case MethodType.Advance:
                    // Zero clears every genre bit. Update only calls RecommendSpeaker when
                    // SpeakerType is non-zero, so Advance starts without an automatic
                    // recommendation. SimpleDensity is left as it was.
                    Speaker.SpeakerType = 0;
                    Application.SetApplicationOfSPL(85);
                    break;
            }            
        }

        private void onLangChanged(Option option)
        {

        }

        private void onUnitChanged(Option option)
        {

        }

        internal void UpdateSpecifiedId(int updateId)
        {
            // Takes only the queued request matching updateId; a negative result means none was
            // queued, and nothing runs.
            int requestId = common.DequeueSpecifiedRequestId(updateId); // 更新要求を取り出す

            if (requestId >= 0)
            {
                ExportJson();                                                               // JSONを出力
                Platform.Debug("EditFunc:" + requestId.ToString());
                // Unlike Update, a ProcException here is not caught. It leaves before the JSON is
                // re-read, and no callback or amplifier refresh follows.
                ResultProc(Platform.EditFunc(requestId, paramFolder, dataFolder, 0));       // task-dllのEditFuncを呼ぶ
                // Originals are kept only for a speaker-tap change; every other request lets
                // Speaker.Read replace them.
                ImportJson(false, requestId == Common.ID_EDIT_CHANGE_SPEAKER_TAP);                                        // JSONを読み込み
            }
        }

        public void Update()
        {
            // A result code of 0 marks "no error". It is replaced only when a ProcException is
            // caught below.
            ProcException resultException = new ProcException(0, "", "");

            // The cast compares enum order, so this matches Auto (0) and Basic (1) only. It also
            // needs a change flagged as affecting the recommendation and at least one genre bit
            // set.
            if (((int)Method <= (int)MethodType.Basic) && (common.RecomPropertyChanged) && (Speaker.SpeakerType != 0))
            {
               RecommendSpeaker();
            }
            // Cleared even when no recommendation ran, so a change made in Advance mode does not
            // trigger one later.
            common.RecomPropertyChanged = false;

            int requestId = common.DequeueRequestId(); // 更新要求を取り出す
            // Repeats until DequeueRequestId returns a negative id, handling requests in the order
            // the queue gives them.
            while (requestId >= 0)
            {
                SpeakerResumer sprm = null;

                if (requestId == Common.ID_EDIT_CHANGE_APPLICATION) {
                    // Re-importing the JSON below replaces the speaker state. For an application
                    // change the current speakers are snapshotted here and re-applied after the
                    // import.
                    sprm = new SpeakerResumer(this); //** リサウンド時のスピーカ情報を覚えておく
                }

                ExportJson(); // JSONを出力
                Platform.Debug("EditFunc:" + requestId.ToString());

                try
                {
                    ResultProc(Platform.EditFunc(requestId, paramFolder, dataFolder, 0));  // task-dllのEditFuncを呼ぶ
                }
                catch (ProcException e) 
                {
                    // Catching lets the remaining requests run and the JSON still be re-read. If
                    // several fail, only the last exception is kept. Exceptions of other types
                    // leave at once.
                    resultException = e;
                }

                ImportJson(false, requestId == Common.ID_EDIT_CHANGE_SPEAKER_TAP);                                // JSONを読み込み

                if (sprm != null) {
                    sprm.Resume(this); //** リサウンド時にスピーカ情報を変更する
                }

                requestId = common.DequeueRequestId(); // 更新要求を取り出す
            }

            // Recomputed from the final state after every request. This overwrites the list
            // RecommendSpeaker stored above.
            Amplifier.Recommended = GetRecommendedAmplifierNames();

            // The callback runs even when a request failed; the stored failure is thrown only
            // afterwards.
            OnUpdateResult?.Invoke(this);

            if (resultException.ResultCode != 0) throw (resultException);
        }

        public void Simulate()
        {
            // Applies any queued edits first. If Update throws, no simulation is run.
            Update();      // 未計算ならば計算しておく

            ExportJson();  // JSONを出力

            Platform.Debug("SimuFunc:" + Common.ID_SIM_CALC_SPL_ALL.ToString());
            ResultProc(Platform.SimuFunc(Common.ID_SIM_CALC_SPL_ALL, paramFolder, dataFolder));  // task-dllのSimuFuncを呼ぶ

            // Reads dll_sim_json.txt into common.SimJson and refreshes Finish from it.
            ImportJson(true, false);           // シミュレーション結果用のJSONを読み込み

            Finish.LoadSPLImage(paramFolder);  // シミュレーションSPL画像を読み込み

            // Reached only when SimuFunc returned RET_OK, because ResultProc throws otherwise.
            OnSimulationResult?.Invoke(this);
        }

        public FinishBuffer[] SimulateWithFrequency()
        {
            // Saved so that the user's frequency selection can be restored after the sweep.
            int targetFrequncy = Speaker.TargetFrequencyIdForSimulation;
            FinishBuffer[] fin = new FinishBuffer[5];

            // Always runs five simulations using FrequencyModels[0] to [4], so that list needs at
            // least five entries. Unlike Simulate, this method neither calls Update nor fires
            // OnSimulationResult.
            for (int i = 0; i < 5; i++)
            {
                // *** シミュレーションを行う
                Speaker.TargetFrequencyIdForDisplay = Speaker.TargetFrequencyIdForSimulation = Speaker.FrequencyModels[i].ModelId;

                ExportJson();  // JSONを出力

                Platform.Debug("SimuFunc:" + Common.ID_SIM_CALC_SPL_ALL.ToString());
                ResultProc(Platform.SimuFunc(Common.ID_SIM_CALC_SPL_ALL, paramFolder, dataFolder));  // task-dllのSimuFuncを呼ぶ

                ImportJson(true, false);              // シミュレーション結果用のJSONを読み込み

                FinishData finishData = new FinishData(common);
                // A fresh FinishData takes its own copy of this pass's results. Finish itself is
                // overwritten on every pass.
                finishData.Read();

                fin[i] = new FinishBuffer(finishData, Platform.GetSPLImage(paramFolder));
            }

            // Restores both ids and simulates once more, so SimJson and Finish end up describing
            // the original frequency rather than the last one in the sweep.
            Speaker.TargetFrequencyIdForDisplay = Speaker.TargetFrequencyIdForSimulation = targetFrequncy;

            ExportJson();  // JSONを出力

            Platform.Debug("SimuFunc:" + Common.ID_SIM_CALC_SPL_ALL.ToString());
            ResultProc(Platform.SimuFunc(Common.ID_SIM_CALC_SPL_ALL, paramFolder, dataFolder));  // task-dllのSimuFuncを呼ぶ

            ImportJson(true, false);              // シミュレーション結果用のJSONを読み込み

            return fin;
        }

        public void RecommendSpeaker()
        {
            //** TDDによって選択されたスピーカの優先的な組み合わせを選択する

            string[] ampNames;
            // レイアウトデフォルトで推奨スピーカーを抽出
            int[] speakerModelIds = GetRecomendedSpeakerSet(Speaker.SpeakerType, out ampNames);

            if (speakerModelIds != null)
            {
                // Advances only when an id is consumed. Example: ceiling and subwoofer bits set
                // and ids {a, b} give ceiling a, surface 0, subwoofer b. If there are fewer ids
                // than bits, the remaining genres get 0.
                int j = 0;

                if ((Speaker.SpeakerType & SpeakerGenre.CeilingType) != 0 && (j < speakerModelIds.Length))
                {
                    Speaker.CeilingSpeaker.ModelId = speakerModelIds[j++];
                }
                else
                {
                    Speaker.CeilingSpeaker.ModelId = 0;
                }
                if ((Speaker.SpeakerType & SpeakerGenre.SurfaceType) != 0 && (j < speakerModelIds.Length))
                {
                    Speaker.SurfaceSpeaker.ModelId = speakerModelIds[j++];
                }
                else
                {
                    Speaker.SurfaceSpeaker.ModelId = 0;
                }
                if ((Speaker.SpeakerType & SpeakerGenre.SubwooferType) != 0 && (j < speakerModelIds.Length))
                {
                    Speaker.Subwoofer.ModelId = speakerModelIds[j++];
                }
                else
                {
                    Speaker.Subwoofer.ModelId = 0;
                }
                // Can be null when the fallback set below was used.
                Amplifier.Recommended = ampNames;
            }
            else
            {
                // Raised only when the id conversion returned null; the fallback branch below
                // never returns null.
                throw new SelectionException();
            }
        }

        /// <summary>
        /// 選択された用途とスピーカ群から推奨機材を選択する
        /// </summary>
        /// <param name="speakerType">スピーカ区分</param>
        /// <param name="ampNames">推奨アンプ名の一覧</param>
        public int[] GetRecomendedSpeakerSet(int speakerType, out string[] ampNames)
        {
            // 推奨機種のモデルIdを返す
            CLSelection cs = new CLSelection();

            // The selection works on copies of the current settings; nothing here changes project
            // state.
            cs.IsHiImpedance = Speaker.IsHiImpedance;
            // Uses the TargetSPL of the model whose id is the current ApplicationId, truncated to
            // an int, so 76.9 becomes 76.
            cs.Target_dB = (int)(Application.Models[Application.IndexOfApplicationId(Application.ApplicationId)].TargetSPL);
            // SimpleDensity is used as an index, so it must be a valid position in
            // SimpleDensityGains.
            cs.LayoutGain = Speaker.SimpleDensityGains[Speaker.SimpleDensity];
            // CLSelection expects metres. In non-SI mode the room heights are held in feet and are
            // converted first.
            if (Option.IsSI)
            {
                cs.RoomHeight = Room.Height;
                cs.ListeningHeight = Room.ListeningHeight;
            }
            else
            {
                cs.RoomHeight = ConvertToMeter(Room.Height);
                cs.ListeningHeight = ConvertToMeter(Room.ListeningHeight);
            }

            // 簡易選択の配置で推奨スピーカ配置とアンプ名の一覧を取得する
            CLSelection.SpeakerAmpResult[] ssr = cs.GetRecomendedSpeakers(speakerType);

            // Only the first result is used, and its amplifier names and speaker names come as a
            // pair.
            if (ssr.Length > 0)
            {
                ampNames = ssr[0].amplifierNames;
                return Speaker.SpeakerNamesToSpeakerIds(ssr[0].speakerNames);
            }
            else {
                ampNames = null;
                // With no result, a single fixed model id is returned with no amplifier names.
                // RecommendSpeaker then gives it to the first genre whose bit is set.
                return new int[] { 1014 }; // サウンドバー
            }
        }

        public CLSelection.AmpCountResult GetAmplifierTotal(string ampName)
        {
            // Counts are indexed 0 for ceiling, 1 for surface, 2 for subwoofer, matching
            // CountSpeaker's array.
            int[] speakerCounts = CountSpeaker();
            // Every impedance other than Lo is sized by amplifier channels. Lo is sized by total
            // power.
            if ((int)Speaker.Impedance != (int)ImpedanceType.Lo)
            {
                // ハイインピーダンス対応
                int channels = 0;

                // タップは現在設定値から取得して仮計算する
                if (speakerCounts[0] > 0)
                {
                    channels += CLSelection.GetSpeakerNeedChannel(Speaker.ModelsDic[Speaker.CeilingSpeaker.ModelId].ModelName, speakerCounts[0]);
                }
                if (speakerCounts[1] > 0)
                {
                    channels += CLSelection.GetSpeakerNeedChannel(Speaker.ModelsDic[Speaker.SurfaceSpeaker.ModelId].ModelName, speakerCounts[1]);
                }
                if (speakerCounts[2] > 0)
                {
                    channels += CLSelection.GetSpeakerNeedChannel(Speaker.ModelsDic[Speaker.Subwoofer.ModelId].ModelName, speakerCounts[2]);
                }
                // The channel total adds up each genre's need for its model and count. Genres with
                // no speakers add nothing.
                return CLSelection.CalcAmplifierCount(ampName, channels);
            }
            else
            {
                float total = 0;
                // タップは現在設定値から取得して仮計算する
                if (speakerCounts[0] > 0)
                {
                    // Uses the tap from the last calculation result (Finish) as an index into
                    // AllTaps. Example: 4 speakers at a program rating of 15 add 60 to the total.
                    total += Speaker.CeilingSpeaker.CurrentModel.AllTaps[Finish.CeilingSpeaker.TapId].PowerRatingProgram * speakerCounts[0];
                }
                if (speakerCounts[1] > 0)
                {
                    total += Speaker.SurfaceSpeaker.CurrentModel.AllTaps[Finish.SurfaceSpeaker.TapId].PowerRatingProgram * speakerCounts[1];
                }
                if (speakerCounts[2] > 0)
                {
                    total += Speaker.Subwoofer.CurrentModel.AllTaps[Finish.Subwoofer.TapId].PowerRatingProgram * speakerCounts[2];
                }
                return CLSelection.CalcAmplifierCount(ampName, total);
            }
        }
        public CLSelection.AmpCountResult GetAmplifierCount(string ampName, int speakerId, int speakerCount)
        {
            CLSelection.AmpCountResult ret = null;
            // Returns null when speakerId is 0 or negative.
            if (speakerId > 0) {
                String speakerName = Speaker.ModelsDic[speakerId].ModelName;
                ret = CLSelection.CalcAmplifierCount(ampName, speakerName, speakerCount, Speaker.IsHiImpedance);
            }
            return ret;
        }
        

        public string[] GetRecommendedAmplifierNames()
        {
            List<string> ampsCeiling = new List<string>();
            List<string> ampsSurface = new List<string>();
            List<string> ampsSubwoofer = new List<string>();
            List<string> recom = new List<string>();
            float speakerTotal = 0;

            // Lo impedance picks amplifiers by summed program power. Other impedances intersect
            // per-model candidate lists.
            if ((int)Speaker.Impedance == (int)ImpedanceType.Lo)
            {
                int[] speakerCounts = CountSpeaker();

                // Unlike GetAmplifierTotal, genres without a current model are skipped rather than
                // dereferenced.
                if ((speakerCounts[0] > 0) && (Speaker.CeilingSpeaker.CurrentModel != null))
                {
                    speakerTotal +=
                        Speaker.CeilingSpeaker.CurrentModel.AllTaps[Finish.CeilingSpeaker.TapId].PowerRatingProgram * speakerCounts[0];
                }
                // タップは現在設定値から取得して仮計算する
                if ((speakerCounts[1] > 0) && (Speaker.SurfaceSpeaker.CurrentModel != null))
                {
                    speakerTotal +=
                        Speaker.SurfaceSpeaker.CurrentModel.AllTaps[Finish.SurfaceSpeaker.TapId].PowerRatingProgram * speakerCounts[1];
                }
                if ((speakerCounts[2] > 0) && (Speaker.Subwoofer.CurrentModel != null))
                {
                    speakerTotal +=
                        Speaker.Subwoofer.CurrentModel.AllTaps[Finish.Subwoofer.TapId].PowerRatingProgram * speakerCounts[2];
                }
                recom = CLSelection.ExtractAmplifiers(speakerTotal);
            }
            else
            {
                // ハイインピーダンス対応
                if (Speaker.CeilingSpeaker.IsAvailable)
                {
                    ampsCeiling = new List<string>(CLSelection.ExtractAmplifiers(Speaker.ModelsDic[Speaker.CeilingSpeaker.ModelId].ModelName, true));
                }
                if (Speaker.SurfaceSpeaker.IsAvailable)
                {
                    ampsSurface = new List<string>(CLSelection.ExtractAmplifiers(Speaker.ModelsDic[Speaker.SurfaceSpeaker.ModelId].ModelName, true));
                }
                if (Speaker.Subwoofer.IsAvailable)
                {
                    ampsSubwoofer = new List<string>(CLSelection.ExtractAmplifiers(Speaker.ModelsDic[Speaker.Subwoofer.ModelId].ModelName, true));
                }

                // NG候補を消去する
                bool iso, isf, iss;
                // Walks every known amplifier and keeps it only if each available genre lists it,
                // so the result follows AmplifierInfos order. Example: ceiling {A, B}, surface {B,
                // C}, subwoofer unavailable gives {B}.
                foreach (KeyValuePair<string, CLSelection.AmplifierItem> item in CLSelection.AmplifierInfos)
                {
                    // AND条件
                    iso = false;
                    isf = false;
                    iss = false;
                    if (Speaker.CeilingSpeaker.IsAvailable)
                    {
                        foreach (string ampo in ampsCeiling)
                        {
                            if (ampo == item.Key)
                            {
                                iso = true;
                            }
                        }
                    }
                    else
                    {
                        // An unavailable genre places no condition, so with no genre available
                        // every known amplifier is returned.
                        iso = true;
                    }
                    if (Speaker.SurfaceSpeaker.IsAvailable)
                    {
                        foreach (string ampf in ampsSurface)
                        {
                            if (ampf == item.Key)
                            {
                                isf = true;
                            }
                        }
                    }
                    else
                    {
                        isf = true;
                    }
                    if (Speaker.Subwoofer.IsAvailable)
                    {
                        foreach (string amps in ampsSubwoofer)
                        {
                            if (amps == item.Key)
                            {
                                iss = true;
                            }
                        }
                    }
                    else
                    {
                        iss = true;
                    }
                    if (iso & isf & iss)
                    {
                        recom.Add(item.Key);
                    }
                }
            }
            return recom.ToArray();
        }

        public string GenerateCisXml()
        {
            // Snapshots the current project into the serializable form. It is the counterpart of
            // the XML constructor.
            CisObject cis = new CisObject(this);

            XmlSerializer xs = new XmlSerializer(typeof(CisObject));
            MemoryStream mssw = new MemoryStream();
            xs.Serialize(mssw, cis);   // オブジェクトをシリアルライズする

            byte[] buf = mssw.ToArray();
            // Decoded as UTF-8, the same encoding the XML constructor uses to turn the string back
            // into bytes.
            return Encoding.UTF8.GetString(buf, 0, buf.Length);
        }

        public static float ConvertToMeter(float value)
        {
            // Divides by feet per metre; 10 ft gives about 3.048 m.
            return (float)(value / 3.2808f);
        }

        public static string GetUnitFormat(float value, Option.Unit unit, string formatString)
        {
            string s = null;

            // SI output uses formatString, for example 2.5 with "F2" gives "2.50 m". The feet
            // branch ignores formatString.
            if (unit == Option.Unit.SI)
            {
                s = value.ToString(formatString) + " m";
            }
            else // Feet
            {
                // The whole part is feet and the fraction times 12, rounded, is inches. For
                // example, 5.5 gives 5' 6".
                int f = (int)value;
                int i = (int)(Math.Round((value - f) * 100f * 0.12));
                // 12 inches carry into the feet: 3.97 gives 4' 0".
                if (i == 12) { f++; i = 0; }
                s = f.ToString() + "' " + i.ToString() + "\"";
            }
            return s;
        }

        public string[][] GenerateCsvRecords()
        {
            int nos = 0;
            int nof = 0;
            int now = 0;

            // The three counts come from the current speaker items, not from any stored total.
            CountSpeaker(out nos, out nof, out now);

            string location = null; ;
            
            string angle = null;
            string height = null;

            // Rows have different lengths: two cells for the plain fields, and four to seven for
            // speaker rows.
            List<string[]> records = new List<string[]>();

            records.Add(new string[] { "Project Name", Name });
            records.Add(new string[] { "Auther Name", Author });

            if (Speaker.CeilingSpeaker.IsAvailable)
            {
                var cs = Speaker.CeilingSpeaker;
                var model = Speaker.ModelsDic[cs.ModelId];
                // PatternId is 1-based against PatternTexts.
                var pat = cs.PatternTexts[cs.PatternId-1];
                // Either the current manual flag or the project-level manual flag marks the
                // spacing as manual.
                if (IsCeilingManual || IsProjectCeilingManual)
                {
                    location = "Speaker Spacing: Manual";
                }
                else
                {
                    // Spacing is taken from the first ceiling group. With no density it prints
                    // "-".
                    location = "Speaker Spacing: " + (cs.DensityId == CeilingSpeakerGroup.DENSITY_NONE ? "-" : GetUnitFormat(cs.Groups[0].Distance, Option.unit, "F2"));
                }

                
                records.Add(new string[] { "Ceiling Speaker", nos.ToString(),
                                                                model.ModelName + " (" + GetTapName(model.AllTaps, Finish.CeilingSpeaker.TapId) + ")",
                                                                "Density: " + Speaker.CeilingSpeaker.DensityTexts[cs.DensityId],
                                                                "Basic Pattern: " + pat,
                                                                location });
            }

            if (Speaker.SurfaceSpeaker.IsAvailable)
            {
                var ss = Speaker.SurfaceSpeaker;
                var model = Speaker.ModelsDic[ss.ModelId];

                if (IsSurfaceManual || IsProjectSurfaceManual)
                {
                    location = "Spacing: X : Manual Y: Manual";
                    angle = "Angle: Pan : Manual Tilt : Manual";
                    height = "Height: Manual";
                }
                else
                {
                    // The Y spacing appears only in the LAYOUT_MANY pattern, and in that same
                    // pattern Pan is left out of the angle text.
                    location = "Spacing: X : " + GetUnitFormat(ss.DistanceX, Option.unit, "F2") +
                                        (this.Speaker.SurfaceSpeaker.LayoutType == SurfaceSpeakerGroup.LAYOUT_MANY ? " Y : " + GetUnitFormat(ss.DistanceY, Option.unit, "F2") : "");
                    // Pan and Tilt are printed as plain numbers with no unit conversion.
                    angle = "Angle: " + (this.Speaker.SurfaceSpeaker.LayoutType == SurfaceSpeakerGroup.LAYOUT_MANY ? "" : "Pan : " + ss.Pan.ToString("F2")) +
                                        " Tilt : " + ss.Tilt.ToString("F2");
                    height = "Height: " + GetUnitFormat(ss.Height, Option.unit, "F2");
                }

                records.Add(new string[] { "Surface Mount Speaker", nof.ToString(),
                                                                model.ModelName + " (" + GetTapName(model.AllTaps, Finish.SurfaceSpeaker.TapId) + ")",
                                                                "Sp Pattern: " + Speaker.SurfaceSpeaker.LayoutTexts[ss.LayoutType],
                                                                location, angle, height });
            }

            // The subwoofer row depends on having any groups, not on IsAvailable as the other two
            // rows do.
            if (Speaker.Subwoofer.Groups.Length > 0)
            {
                var sw = Speaker.Subwoofer;
                var model = Speaker.ModelsDic[sw.ModelId];
                if (IsSubwooferManual || IsProjectSubwooferManual)
                {
                    location = "Height: Manual";
                }
                else
                {
                    location = "Height: " + (sw.LayoutTypeV == SubwooferGroup.LAYOUT_CEILING ? "Ceiling" : "Floor");
                }
                records.Add(new string[] { "Subwoofer", now.ToString(),
                                                                model.ModelName + " (" + GetTapName(model.AllTaps, Finish.Subwoofer.TapId) + ")",
                                                                location });
            }

            // First throws InvalidOperationException when no model has the current ApplicationId.
            ApplicationModel m =  Application.Models.First(x => x.ModelId == Application.ApplicationId);

            records.Add(new string[] { "Application / Target SPL(dBA)", m.ModelName + " / " + m.TargetSPL.ToString("F0") + "dB" });

            // Stored dimensions are formatted in the current unit without conversion.
            records.Add(new string[] { "Room Depth",  GetUnitFormat(Room.Depth,  Option.unit, "F2") });
            records.Add(new string[] { "Room Width",  GetUnitFormat(Room.Width,  Option.unit, "F2") });
            records.Add(new string[] { "Ceiling Height",  GetUnitFormat(Room.Height, Option.unit, "F2") });
            records.Add(new string[] { "Listening Ear Height",    GetUnitFormat(Room.ListeningHeight,   Option.unit, "F2") });

            return records.ToArray();
        }

        private string GetTapName(TapInfo[] allTaps, int currentTapId)
        {
            string s = "";

            foreach (TapInfo t in allTaps)
            {
                // Keeps scanning, so the last matching tap wins. It returns an empty string when
                // no tap matches.
                if (t.TapId == currentTapId) s = t.Name;
            }

            return s;
        }


        public CLImage[] GeneratePdfImages()
        {
            return new CLImage[] { Finish.SPLImage };
        }

        /// <summary>
        /// Only RET_OK returns normally. Every other code, including the speaker-count warning,
        /// becomes a ProcException carrying English and Japanese messages.
        /// </summary>
        private void ResultProc(int resultCode)
        {
            // task-dll側でEditCore()の結果を受け取りProcExceptionをThrowする
            switch (resultCode)
            {
                case Common.RET_OK:
                    break;
                case Common.RET_NG_ID_WRONG:
                    throw new ProcException(resultCode, "Illegal ID", "IDが不正です");
                case Common.RET_NG_LIST_NONE:
                    throw new ProcException(resultCode, "No list", "リストが存在しません");
                case Common.RET_NG_SPG_NONE:
                    throw new ProcException(resultCode, "No speaker group", "スピーカーグループが存在しません");
                case Common.RET_NG_VALUE_RANGE_OUT:
                    throw new ProcException(resultCode, "Value is out of range", "指定値が範囲外です");
                case Common.RET_WARNING_NSP_OVERLIMIT:
                    throw new ProcException(resultCode, "Count of speaker is out of range", "スピーカー数が制限値を超えました");
                default:
                    throw new ProcException(resultCode, "Unknown error", "不明なエラーです");
            }
        }

        private void ExportJson()
        {
            // Ampデータ(リストデータ)を列挙してJSONデータから削除する

            JToken misc = common.Json["misc"];
            // Each listAmp_i holds m_nAmpModel entries named listAmpModel_0 onward. Example: 2
            // lists of 3 models remove 6 properties.
            int nListAmp = (int)misc["m_nListAmp"];
            for (int i = 0; i < nListAmp; i++)
            {
                JToken amp = misc["listAmp_" + i];
                int nAmpModel = (int)amp["m_nAmpModel"];
                for (int j = 0; j < nAmpModel; j++)
                {
                    // Parent is the JSON property that holds the entry, so removing it deletes the
                    // key from its object.
                    amp["listAmpModel_" + j].Parent.Remove();
                }
                // The count is zeroed to match the removed entries. This edits common.Json in
                // place, so the model lists stay gone until the next ImportJson reloads them.
                amp["m_nAmpModel"] = 0;
            }
            // Written just before each EditFunc or SimuFunc call, as that call's input in the
            // parameter folder.
            SaveJson(Path.Combine(paramFolder, "python_json.txt"));
        }

        private void ImportJson(bool isSimu = false, bool keepOrg = false)
        {
            if (isSimu)
            {
                // Simulation output goes to SimJson and Finish only; the layout JSON in
                // common.Json is left as it was.
                common.SimJson = LoadJson(Path.Combine(paramFolder, "dll_sim_json.txt"));

                Finish.Read();
            }
            else
            {
                // Replaces common.Json completely. The Read calls that follow depend on this new
                // object.
                common.Json = LoadJson(Path.Combine(paramFolder, "dll_json.txt"));

                Room.Read();
                // keepOrg is passed straight through; see its uses for tap changes.
                Speaker.Read(keepOrg);
                Application.Read();
                Amplifier.Read();

                JToken misc = common.Json["misc"];
                // Humidity and temperature are refreshed only by non-simulation imports.
                Humidity = (float)misc["fHumid"];
                Temperature = (float)misc["fTemp"];
            }
        }

        internal JObject LoadJson(string path)
        {
            string src = Platform.LoadString(path, "UTF-8");
            // A JSON object text deserializes to a JObject; any other top-level value would fail
            // this cast.
            return (JObject)JsonConvert.DeserializeObject(src);
        }

        internal void SaveJson(string path)
        {
            // Always serializes common.Json, indented, whichever path is given.
            string src = JsonConvert.SerializeObject(common.Json, Newtonsoft.Json.Formatting.Indented);
            Platform.SaveString(path, "UTF-8", src);
        }

        public int[] CountSpeaker()
        {
            // Fixed order: index 0 ceiling, 1 surface, 2 subwoofer. Callers index into it by these
            // positions.
            int[] cnts = new int[3];
            CountSpeaker(out cnts[0], out cnts[1], out cnts[2]);

            return cnts;
        }

        public void CountSpeaker(out int clCount, out int sfCount, out int swCount)
        {
            // Locals are used because C# does not allow out parameters to be captured inside a
            // lambda. Each count is the number of items ForEachItem visits.
            int clcnt = 0;
            Speaker.CeilingSpeaker.ForEachItem((int spkType, int i, int j, SpeakerItem item) =>
            {
                clcnt++;
            });

            clCount = clcnt;

            int sfcnt = 0;
            Speaker.SurfaceSpeaker.ForEachItem((int spkType, int i, int j, SpeakerItem item) =>
            {
                sfcnt++;
            });

            sfCount = sfcnt;

            int swcnt = 0;
            Speaker.Subwoofer.ForEachItem((int spkType, int i, int j, SpeakerItem item) =>
            {
                swcnt++;
            });

            swCount = swcnt;
        }

    }
}
