/*
 * Builds a PDF report and optional JPEG images from a project's simulation results. Save picks a
 * script builder, which runs the simulation, fills the shared image dictionary and writes one
 * layout command per line as comma-separated "key=value" pairs. MakeScriptItems turns each line
 * into an Item that looks up its image in that dictionary. The platform's PutPdf then renders the
 * items, and SaveJpeg writes selected images from the same dictionary. The dictionary is rebuilt
 * on every build, so items and JPEGs both depend on a builder running first within the same Save
 * call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CisscaLogic {
    public class Rpt {
        /// <summary>
        /// Save uses this flag to choose between the full text report (MakeScript) and the
        /// image-only script (MakeScriptWithoutText).
        /// </summary>
        public readonly bool ContainsText = true;
        public bool ContainsSpeakerSet = true;
        public bool ContainsSpeakerLayout = true;
        /// <summary>
        /// Write-only switch: it sets the speaker-set flag, the layout flag and every SPL map flag
        /// together, but leaves the JPEG flags untouched.
        /// </summary>
        public bool ContainsAll {
            set
            {
                ContainsSpeakerSet = value;
                ContainsSpeakerLayout = value;
                ContainsAllSPLMaps = value;
            }
        }
        /// <summary>
        /// One flag per frequency model, in the same order as project.Speaker.FrequencyModels,
        /// choosing which SPL maps go into the PDF.
        /// </summary>
        public bool[] ContainsSPLMaps;
        /// <summary>
        /// Write-only switch that sets every entry of ContainsSPLMaps to the given value.
        /// </summary>
        public bool ContainsAllSPLMaps {
            set {
                for (int i = 0; i < ContainsSPLMaps.Length; i++) {
                    ContainsSPLMaps[i] = value;
                }
            }
        }
        /// <summary>
        /// Counts the selected PDF maps; Save skips PutPdf when this is zero and both speaker
        /// sections are off.
        /// </summary>
        public int SPLMapCount {
            get {
                int count = 0;
                foreach (bool contains in ContainsSPLMaps) {
                    if (contains) {
                        count++;
                    }
                }
                return count;
            }
        }
        //画像
        public bool ContainsImgSpeakerLayout;
        /// <summary>
        /// Parallel to ContainsSPLMaps, but these flags choose which SPL maps SaveJpeg writes as
        /// separate JPEG files.
        /// </summary>
        public bool[] ContainsImgSPLMaps;
        /// <summary>
        /// Write-only switch that sets every JPEG map flag to the given value.
        /// </summary>
        public bool ContainsAllImgSPLMaps {
            set {
                for (int i = 0; i < ContainsImgSPLMaps.Length; i++) {
                    ContainsImgSPLMaps[i] = value;
                }
            }
        }
        public delegate CLImage GridCombineDelegate(CLImage image);
        /// <summary>
        /// When set, both script builders pass each simulated SPL image through this delegate and
        /// store what it returns.
        /// </summary>
        public GridCombineDelegate GridCombineProc;

        public delegate CLImage GridCombine2Delegate();
        public GridCombine2Delegate GridCombineProc2;

        /// <summary>
        /// Added to the image dictionary as "top" and "side" only when non-null; SaveJpeg also
        /// writes them as the two layout JPEGs.
        /// </summary>
        public CLImage TopImage;
        public CLImage SideImage;

        /// <summary>
        /// Image name to image, shared by the builders (which fill it), Item construction (which
        /// reads it) and SaveJpeg; it is cleared at the start of each build.
        /// </summary>
        private Dictionary<string, CLImage> images = new Dictionary<string, CLImage>();


        public Project Project;

        /// <summary>
        /// Sizes both flag arrays to the project's frequency model count, so that count must not
        /// change while this instance is in use.
        /// </summary>
        public Rpt(Project project) {
            Project = project;
            ContainsSPLMaps = new bool[project.Speaker.FrequencyModels.Length];
            ContainsImgSPLMaps = new bool[project.Speaker.FrequencyModels.Length];
            //全て表示ONで開始
            for (int i = 0; i < ContainsSPLMaps.Length; i++) {
                // Every map starts selected for the PDF and none for JPEG output.
                ContainsSPLMaps[i] = true;
                ContainsImgSPLMaps[i] = false;
            }
        }
        //帯域重ね描画Map
        private int[] AvailableSPLMapIndices {
            // Returns the indices of selected maps in ascending order; for flags [true, false,
            // true] it returns [0, 2].
            get {
                List<int> arr = new List<int>();
                for (int i = 0; i < ContainsSPLMaps.Length; i++) {
                    if (ContainsSPLMaps[i]) { arr.Add(i); }
                }
                return arr.ToArray();
            }
        }
        /// <summary>
        /// Returns a new array: the given indices followed by each JPEG-selected index not already
        /// present. For input [0] with JPEG flags [false, true, true], the result is [0, 1, 2].
        /// </summary>
        private int[] AppendAvailableImgSPLMapIndices(int[] splMapIndices) {
            List<int> arr = new List<int>(splMapIndices);
            for (int i = 0; i < ContainsImgSPLMaps.Length; i++) {
                if (ContainsImgSPLMaps[i] && !arr.Contains(i)) {
                    arr.Add(i);
                }
            }
            return arr.ToArray();
        }

        /// <summary>
        /// Paths of the JPEGs written by the latest Save, in write order; cleared at the start of
        /// each Save.
        /// </summary>
        public List<string> SavedImagePaths = new List<string>();

        /// <summary>
        /// Only a ".pdf" path (case-insensitive) writes anything. For other extensions, the script
        /// is still built and the path list is still cleared.
        /// </summary>
        public void Save(string path) {
            // Building the script also runs the simulation and refills the image dictionary, so
            // this must come before item parsing and before SaveJpeg.
            string script = ContainsText ? MakeScript(Project) : MakeScriptWithoutText(Project);
            List<Item> items = MakeScriptItems(script, images);
            SavedImagePaths.Clear();
            if (Path.GetExtension(path).ToLower() == ".pdf") {
                // The PDF is skipped when no section is selected, but the JPEGs below are still
                // written.
                if (ContainsSpeakerSet || ContainsSpeakerLayout || SPLMapCount > 0) {
                    Project.Platform.PutPdf(path, items.ToArray());
                }
                string onlypath = Path.GetDirectoryName(path);
                string filename = Path.GetFileNameWithoutExtension(path);
                // The JPEG base drops the extension, so "out\report.pdf" yields files such as
                // "out\report_layout1.jpg" and "out\report_spl2.jpg".
                string imgpath = Path.Combine(onlypath, filename);
                SaveJpeg(imgpath);
            }
        }

        /// <summary>
        /// Writes the two layout images when ContainsImgSpeakerLayout is set. It then writes each
        /// JPEG-selected map found in the image dictionary; a selected map with no entry there is
        /// silently skipped.
        /// </summary>
        private void SaveJpeg(string basePath) {
            //頭にアンダースコア付けて804以降と区別
            if (ContainsImgSpeakerLayout) {
                //画像はレイアウト（上）、レイアウト（側）の順に保存
                string path1 = basePath + "_layout1.jpg";
                string path2 = basePath + "_layout2.jpg";
                Project.Platform.PutImage(path1, TopImage);
                Project.Platform.PutImage(path2, SideImage);
                SavedImagePaths.Add(path1);
                SavedImagePaths.Add(path2);
            }
            for (int i = 0; i < ContainsImgSPLMaps.Length; i++) {
                if (ContainsImgSPLMaps[i]) {
                    //900と格好合わす
                    string key = "spl" + ( i + 1 ).ToString();
                    if (images.ContainsKey(key)) {
                        string path = basePath + "_" + key + ".jpg";
                        Project.Platform.PutImage(path, images[key]);
                        SavedImagePaths.Add(path);
                    }
                }
            }
        }

        /// <summary>
        /// Turns each script line into one Item, in order. Lines starting with '#' are skipped, so
        /// '#' works as a comment marker in the script.
        /// </summary>
        private List<Item> MakeScriptItems(string script, Dictionary<string, CLImage> images) {
            List<Item> items = new List<Item>();
            // The builders end every line with AppendLine, so the split uses Environment.NewLine.
            // The text after the final newline is an empty string, which becomes an Item with no
            // text, image or line.
            String[] lines = script.Split(new[] { Environment.NewLine }, StringSplitOptions.None);
            foreach (string line in lines) {
                if (!line.StartsWith("#")) {//コメント行
                    items.Add(new Item(line, images));
                }
            }
            return items;
        }
        /// <summary>
        /// Metric values keep the given format with " m". Otherwise the value is read as decimal
        /// feet, and the fraction times 12 is rounded to whole inches. Example: 10.5 becomes 10'
        /// 6", and 3.99 becomes 4' 0".
        /// </summary>
        public static string GetUnitFormat(float value, Option.Unit unit, string formatString) {
            string result = null;
            if (unit == Option.Unit.SI) {
                result = value.ToString(formatString) + " m";
            } else {
                int feet = (int) value;
                int inch = (int)Math.Round(( ( ( value - feet ) * 100 ) * 0.12 ));
                if (inch == 12) { feet++; inch = 0; }
                result = feet.ToString() + "' " + inch.ToString() + "\"";
            }
            return result;
        }

        /// <summary>
        /// Builds the full report script: a header, the speaker sections, the layout images, a
        /// paged memo box and the SPL map pages. The page footers need the total page count before
        /// the pages are written, so memo lines and selected maps are counted first. Only the map
        /// indices that are selected for the PDF are laid out.
        /// </summary>
        private string MakeScript(Project project) {
            int[] availableSPLMaps = AvailableSPLMapIndices;
            AppendAvailableImgSPLMapIndices(availableSPLMaps);
            // One simulation result per frequency model. Results are later looked up by model
            // index, so the two arrays must line up.
            FinishBuffer[] finishs = project.SimulateWithFrequency();
            images.Clear();
            images["logo"] = Project.Platform.ResourceImage("Logo");
            if (TopImage != null) {
                images["top"] = TopImage;
            }
            if (SideImage != null) {
                images["side"] = SideImage;
            }
            images["scale"] = Project.Platform.ResourceImage("Scale");
            images["target"] = Project.Platform.ResourceImage("Target");
            images["result"] = Project.Platform.ResourceImage("Result");
            // Stores every simulated map, selected or not, under the keys "spl1" to "splN". This
            // lets SaveJpeg find maps that are chosen only for JPEG output.
            for (int aa = 0; aa < finishs.Length; aa++) {
                CLImage image = finishs[aa].SPLImage;
                // The stored map is the delegate's result. With no delegate set, the simulated
                // image is stored under the key.
                image = GridCombineProc != null ? GridCombineProc(image) : image;
                images["spl" + (aa + 1).ToString()] = image;
            }
            //読みやすくするためもう一回生成
            string width = GetUnitFormat(project.Room.Width, project.Option.unit, "F2");
            string depth = GetUnitFormat(project.Room.Depth, project.Option.unit, "F2");
            string height = GetUnitFormat(project.Room.Height, project.Option.unit, "F2");
            string listeningHeight = GetUnitFormat(project.Room.ListeningHeight, project.Option.unit, "F2");
            // Finds the position of the current application id and uses it to pick the model whose
            // name and target SPL appear in the header.
            int applicationID = project.Application.IndexOfApplicationId(project.Application.ApplicationId);
            ApplicationModel app = project.Application.Models[applicationID];
            // These counts fill the "x N" quantities in each speaker section.
            project.CountSpeaker(out int ceilingSpeakerCount, out int surfaceSpeakerCount, out int subwooferCount);
            // Running vertical offset, written as each section's referenceY. The header adds 13,
            // ceiling 15, surface 18, subwoofer 17 and the layout 5 + 40 + 22.
            float y = 0f;

            StringBuilder buff = new StringBuilder();
            if (images.ContainsKey("logo")) {
                buff.AppendLine("mgnT=-5.5,height=5.5,align=r,image=logo");
            }

            // The name is truncated to 56 Shift_JIS bytes and the author to 68 bytes; longer
            // values end in "…".
            buff.AppendLine("size=16,text=PROJECT NAME: " + MidBString(project.Name, 56));
            buff.AppendLine("mgnT=1,size=14,text=AUTHOR NAME: " + MidBString(project.Author, 68));
            buff.AppendLine("referenceY=8");
            buff.AppendLine("rel=true,size=14,text=APPLICATION TARGET");
            buff.AppendLine("rel=true,mgnL=30,size=14,text=: " + app.ModelName + " / " + app.TargetSPL.ToString("F0") + "dB");
            y += 13;

            if (ContainsSpeakerSet) {
                if (project.Speaker.CeilingSpeaker.IsAvailable) {
                    CeilingSpeakerGenre cl = project.Speaker.CeilingSpeaker;
                    SpeakerModel mdl = project.Speaker.ModelsDic[cl.ModelId];
                    // Each speaker section registers the first image of its model under a fixed
                    // key ("cl", "sf", "sw"), which the matching image line then references.
                    images["cl"] = Project.Platform.LoadBitmap(mdl.Infos[0].Path);
                    buff.AppendLine("referenceY=" + y.ToString("F2"));
                    buff.AppendLine("rel=true,size=14,text=Ceiling Speaker");
                    buff.AppendLine("mgnT=0,mgnL=5,height=11,image=cl");
                    buff.AppendLine("rel=true,mgnL=30,size=14,text=: " + mdl.ModelName + " x " + ceilingSpeakerCount + " (" + GetTapName(mdl.AllTaps, project.Finish.CeilingSpeaker.TapId) + ")");
                    buff.AppendLine("mgnL=32,size=14,text=Density: " + cl.DensityTexts[cl.DensityId]);
                    if (project.Option.Language == Option.Lang.Ja) {
                        // PatternId is one-based here, so pattern 1 reads element 0 of the text
                        // array.
                        buff.AppendLine("mgnL=32,size=14,text=Basic Pattern: " + cl.PatternTextsJa[cl.PatternId - 1]);
                    } else {
                        buff.AppendLine("mgnL=32,size=14,text=Basic Pattern: " + cl.PatternTexts[cl.PatternId - 1]);
                    }
                    // Either the item-level or the project-level manual flag replaces the computed
                    // spacing with "Manual". With no density selected, the spacing reads "-".
                    if (project.IsCeilingManual || project.IsProjectCeilingManual) {
                        buff.AppendLine("mgnL=32,size=14,text=Speaker Spacing: Manual");
                    } else if (cl.DensityId != CeilingSpeakerGroup.DENSITY_NONE) {
                        buff.AppendLine("mgnL=32,size=14,text=Speaker Spacing: " + GetUnitFormat(cl.Groups[0].Distance, project.Option.unit, "F2"));
                    } else {
                        buff.AppendLine("mgnL=32,size=14,text=Speaker Spacing: - ");
                    }
                    y += 15;
                }

                if (project.Speaker.SurfaceSpeaker.IsAvailable) {
                    SurfaceSpeakerGenre sf = project.Speaker.SurfaceSpeaker;
                    SpeakerModel mdl = project.Speaker.ModelsDic[sf.ModelId];
                    images["sf"] = Project.Platform.LoadBitmap(mdl.Infos[0].Path);
                    buff.AppendLine("referenceY=" + y.ToString("F2"));
                    buff.AppendLine("rel=true,size=14,text=Surface Mount Speaker");
                    buff.AppendLine("mgnT=0,mgnL=5,height=11,image=sf");
                    buff.AppendLine("rel=true,mgnL=30,size=14,text=: " + mdl.ModelName + " x " + surfaceSpeakerCount + " (" + GetTapName(mdl.AllTaps, project.Finish.SurfaceSpeaker.TapId) + ")");
                    buff.AppendLine("mgnL=32,size=14,text=Sp Pattern: " + sf.LayoutTexts[sf.LayoutType]);

                    if (project.IsSurfaceManual || project.IsProjectSurfaceManual) {
                        buff.AppendLine("mgnL=32,size=14,text=Spacing: X : Manual");
                        buff.AppendLine("mgnL=32,size=14,text=Spacing: Y : Manual");
                        buff.AppendLine("mgnL=32,size=14,text=Angle: Pan : Manual  Tilt : Manual");
                        buff.AppendLine("mgnL=32,size=14,text=Height: Manual");
                    } else {
                        buff.AppendLine("mgnL=32,size=14,text=Spacing: X : " + GetUnitFormat(sf.DistanceX, project.Option.unit, "F2"));
                        // Only the LAYOUT_MANY layout prints a Y spacing, and that same layout
                        // omits Pan from the angle line.
                        if (sf.LayoutType == SurfaceSpeakerGroup.LAYOUT_MANY) {//ストレート配置
                            buff.AppendLine("mgnL=32,size=14,text=Spacing: Y : " + GetUnitFormat(sf.DistanceY, project.Option.unit, "F2"));
                        }
                        buff.AppendLine("mgnL=32,size=14,text=Angle:" + ( sf.LayoutType != SurfaceSpeakerGroup.LAYOUT_MANY ? "Pan : " + sf.Pan.ToString("F1") : "" ) + " Tilt : " + sf.Tilt.ToString("F1"));
                        buff.AppendLine("mgnL=32,size=14,text=Height: " + GetUnitFormat(sf.Height, project.Option.unit, "F2"));
                    }
                    y += 18;
                }
                // Unlike the other two speaker types, the subwoofer section is shown whenever any
                // subwoofer group exists, not by an availability flag.
                if (project.Speaker.Subwoofer.Groups.Length != 0) {
                    SubwooferGenre sw = project.Speaker.Subwoofer;
                    SpeakerModel mdl = project.Speaker.ModelsDic[sw.ModelId];
                    images["sw"] = Project.Platform.LoadBitmap(mdl.Infos[0].Path);
                    buff.AppendLine("referenceY=" + y.ToString("F2"));
                    buff.AppendLine("rel=true,size=14,text=Subwoofer");
                    buff.AppendLine("mgnT=0,mgnL=5,height=11,image=sw");
                    buff.AppendLine("rel=true,mgnL=30,size=14,text=: " + mdl.ModelName + " x " + subwooferCount + " (" + GetTapName(mdl.AllTaps, project.Finish.Subwoofer.TapId) + ")");
                    if (project.IsSubwooferManual || project.IsProjectSubwooferManual) {
                        buff.AppendLine("mgnL=32,size=14,text=Height: Manual");
                    } else {
                        // LayoutTypeV is one-based, like PatternId above.
                        buff.AppendLine("mgnL=32,size=14,text=Height: " + sw.LayoutTexts[sw.LayoutTypeV - 1]);
                    }
                    y += 17;
                }
            }

            // The top image line needs a "top" entry in the image dictionary, which is present
            // only when TopImage is non-null; the same holds for "side".
            if (ContainsSpeakerLayout) {
                buff.AppendLine("referenceY=" + y.ToString("F2"));
                buff.AppendLine("rel=true,size=18,text=SPEAKER LAYOUT");
                y += 5;
                buff.AppendLine("referenceY=" + y.ToString("F2"));
                buff.AppendLine("rel=true,mgnT=19,mgnL=3,size=12,text=Room Width");
                buff.AppendLine("mgnL=5,size=12,text=" + width);
                buff.AppendLine("rel=true,size=14,align=c,text=Room Depth : " + depth);
                buff.AppendLine("mgnT=2,align=c,width=50,image=top");
                y += 40;
                buff.AppendLine("referenceY=" + y.ToString("F2"));
                buff.AppendLine("rel=true,mgnT=7,mgnL=3,size=12,text=Ceiling Height");
                buff.AppendLine("mgnL=5,size=12,text=" + height);
                buff.AppendLine("rel=true,align=c,width=50,image=side");
                buff.AppendLine("rel=true,mgnT=7,mgnL=76,size=12,text=Listening Height");
                buff.AppendLine("mgnL=79,size=12,text=" + listeningHeight);
                y += 22;
            }

            buff.AppendLine("referenceY=" + y.ToString("F2"));
            buff.AppendLine("rel=true,mgnL=1,size=12,text=Memo");
            // Wraps each memo line at 88 width units, with ASCII characters counting 1 and other
            // characters 2 (see GetWrapLines).
            var mes = GetWrapLines(project.Memo, 88);
            // Page count arithmetic takes the first 15 lines as fitting on page one and 44 per
            // later page. For 70 lines: 55 extra, 55 / 44 = 1 full page plus a remainder of 11, so
            // 2 memo pages. For 10 lines: -5 / 44 = 0 and no remainder, so 0.
            int pagedMemoCount = mes.Count - 15;
            int page_count = pagedMemoCount / 44;
            int remain = ( pagedMemoCount > 0 && pagedMemoCount % 44 > 0 ) ? 1 : 0;
            int memoPageCount = page_count + remain;
            // Assumes the selected maps take at most two pages. With 0 maps no map pages are
            // counted.
            int splPageCount = ( availableSPLMaps.Length > 2 ) ? 2 : 1;
            int pageCount = 1 + memoPageCount + ( availableSPLMaps.Length == 0 ? 0 : splPageCount );
            int num = 0, gyoCount = 0;
            int tmpMemoEnd = 41 - (int) ( y / 3.3 );
            int tmpMemoStart = tmpMemoEnd;
            for(int i = 0; i < mes.Count; i++) {
                buff.AppendLine("mgnL=2,mgnT=1,size=12,text=" + mes[i]);
                gyoCount++;
                // A box closes after the first page's last line, after each following run of 44
                // lines, or at the final line. It then draws the border, the page number and,
                // unless this is the last line, a page break.
                if (i == tmpMemoEnd || mes.Count - 1 == i) {
                    num++;
                    // The box height depends on the lines in this page's box only, because
                    // gyoCount is reset after each box.
                    double blwidth = GetBoxHeight(gyoCount);
                    // On the first box the top border begins at x = 7. Later boxes begin at x = 0,
                    // with the top border 7 units lower.
                    int startY = tmpMemoEnd == tmpMemoStart ? 0 : 7;
                    int endY = tmpMemoEnd == tmpMemoStart ? 7 : 0;
                    buff.AppendLine("rel=true,mgnT=1,x1=" + endY + ",y1=" + startY + ",x2=100,y2=" + startY + ",line=0.1");
                    buff.AppendLine("x1=0,y1=0,x2=0,y2=" + blwidth + ",line=0.1");
                    buff.AppendLine("mgnT=-" + blwidth + ",x1=100,y1=0,x2=100,y2=" + blwidth + ",line=0.1");
                    buff.AppendLine("x1=0,y1=0,x2=100,y2=0,line=0.1");
                    buff.AppendLine("referenceY=150");
                    buff.AppendLine("rel=true,align=c,text=" + num + "/" + pageCount);
                    if (mes.Count - 1 != i) {
                        buff.AppendLine("newpage");
                    }
                    gyoCount = 0;
                    tmpMemoEnd += 44;
                }
            }
            // Map pages are numbered after the memo pages, starting at num + 1. If the memo
            // produced no lines (for example a null memo), num is 0 and numbering starts at 1.
            if (availableSPLMaps.Length != 0) {
                buff.AppendLine("newpage");
                float ysp = 0;
                int spfornum = num + 1;
                for (int a = 0; a < availableSPLMaps.Length; a++) {
                    int targetIndex = availableSPLMaps[a];
                    FinishBuffer finish = finishs[targetIndex];
                    FrequencyModel model = project.Speaker.FrequencyModels[targetIndex];
                    // Every third map (a = 2, 5, ...) starts a new page, with its page number
                    // written at once and ysp reset to 0. For three maps: a = 0 at 0, then a = 1
                    // at 47, then page 2's number, then a = 2 on a new page.
                    if (a % 3 == 2) {
                        buff.AppendLine("newpage");
                        buff.AppendLine("referenceY=150");
                        buff.AppendLine("rel=true,align=c,text=" + spfornum + "/" + pageCount);
                        ysp = 0;
                    }
                    string title = "SPL Map[ " + model.Name.Replace(",", "，") + " ]";
                    // Only the map for frequency model 0 gets target and result markers. Its image
                    // key is the model index plus one.
                    buff.Append(MakeSPLElement(ysp, title, "spl" + ( targetIndex + 1 ), finish.SPLData, project, targetIndex == 0));
                    // After the second map on a page, or when there is only one map, the page
                    // number is written and the counter advances.
                    if (a % 3 == 1 || availableSPLMaps.Length == 1) {
                        buff.AppendLine("referenceY=150");
                        buff.AppendLine("rel=true,align=c,text=" + spfornum + "/" + pageCount);
                        spfornum++;
                    }
                    ysp += 47;
                }
            }

            return buff.ToString();
        }

        /// <summary>
        /// Returns the string unchanged if it fits in lengthByte Shift_JIS (code page 932) bytes.
        /// Otherwise it keeps the first lengthByte bytes, removes a double-byte character split by
        /// the cut, and appends "…".
        /// </summary>
        private string MidBString(string target, int lengthByte) {
            var enc = Encoding.GetEncoding(932);
            var targetBytes = enc.GetBytes(target);
            if (targetBytes.Length <= lengthByte) { return target; }
            string partial = enc.GetString(targetBytes, 0, lengthByte);
            // Example with a limit of 56: one ASCII character followed by double-byte characters
            // fills 55 bytes with 28 characters. The 56th byte is only half a character, so its
            // decoded form is trimmed, leaving 28 characters plus "…".
            return TrimEndHalfwayDoubleByteCharacter(partial, target, targetBytes, 0, lengthByte, enc) + "…";
        }

        /// <summary>
        /// Decodes the same byte range again and compares its last character with the original
        /// string at that position. A mismatch means the cut split a double-byte character, whose
        /// decoded form is then dropped.
        /// </summary>
        private string TrimEndHalfwayDoubleByteCharacter(string partialString, string target, byte[] targetBytes, int startIndexByte, int lengthByte, Encoding enc) {
            // An empty partial string (for example with a limit of 0) is returned as is, which
            // also keeps the indexing below from going out of range.
            if (partialString == string.Empty) { return partialString; }
            string _partialString = enc.GetString(targetBytes, 0, startIndexByte + lengthByte);
            if (target[_partialString.Length - 1] == partialString[partialString.Length - 1]) { return partialString; }
            else { return partialString.Substring(0, partialString.Length - 1); }
        }

        /// <summary>
        /// Returns the name of the tap whose id matches, or "" when none matches. If several taps
        /// match, the last one wins.
        /// </summary>
        private string GetTapName(TapInfo[] allTaps, int currentTapId) {
            string result = "";
            foreach (var tap in allTaps) {
                if (tap.TapId == currentTapId) { result = tap.Name; }
            }
            return result;
        }

        /// <summary>
        /// Height of a memo box at 3.3 units per line plus one line of padding; for example, 10
        /// lines give 36.3.
        /// </summary>
        private double GetBoxHeight(int rowNum) {
            double margin = 3.3;
            return rowNum * margin + margin;
        }

        /// <summary>
        /// Splits the text on '\n' and wraps each piece by a width budget rather than by character
        /// count. Each piece, even an empty one, yields at least one line. Any exception, such as a
        /// null input, ends the loop and returns only the lines collected so far.
        /// </summary>
        private List<string> GetWrapLines(string original, int lineMaxLength) {
            List<string> list = new List<string>();
            try {
                string[] splits = original.Split(new char[] { '\n' });
                if (!original.Contains("\n")) {
                    splits[0] = original;
                }
                foreach (string split in splits) {
                    string line = string.Empty;
                    int charCnt = 0;
                    for (int i = 0; i < split.Length; i++) {
                        string chr = split[i].ToString();
                        var bytes = Encoding.Unicode.GetBytes(chr);
                        // A character whose UTF-8 length equals its character length is
                        // single-byte ASCII and counts 1. Any other character keeps its UTF-16
                        // length of 2. So a limit of 88 fits 88 ASCII or 44 Japanese characters.
                        if (Encoding.UTF8.GetByteCount(chr) == chr.Length) {//日本語文字化け対応
                            bytes = Encoding.UTF8.GetBytes(chr);
                        }

                        // A line is flushed before the character that would overflow it, so each
                        // line stays at or below lineMaxLength units.
                        if (charCnt + bytes.Length > lineMaxLength) {
                            list.Add(line);
                            line = string.Empty;
                            charCnt = 0;
                        }
                        line += chr;
                        charCnt += bytes.Length;

                    }
                    list.Add(line);
                }
            } catch {
                //文字数に関係するエラー
            }
            return list;
        }

        /// <summary>
        /// Builds an image-only script: the logo, optionally the two layout images, and the
        /// selected maps with their colour scale. It writes no text and no page numbers. It fills
        /// the image dictionary the same way as MakeScript, but without the target and result
        /// marker images.
        /// </summary>
        private string MakeScriptWithoutText(Project project) {
            int[] availableSPLMaps = AvailableSPLMapIndices;
            FinishBuffer[] finishs = project.SimulateWithFrequency();
            images.Clear();
            images["logo"] = Project.Platform.ResourceImage("Logo");
            if (TopImage != null) {
                images["top"] = TopImage;
            }
            if (SideImage != null) {
                images["side"] = SideImage;
            }
            images["scale"] = Project.Platform.ResourceImage("Scale");
            for (int a = 0; a < finishs.Length; a++) {
                CLImage image = finishs[a].SPLImage;
                image = GridCombineProc != null ? GridCombineProc(image) : image;
                images["spl" + (a + 1).ToString()] = image;
            }
            float y = 0f;

            StringBuilder buff = new StringBuilder();
            if (images.ContainsKey("logo")) {
                buff.AppendLine("mgnT=-5.5,height=5.5,align=r,image=logo");
            }

            if (ContainsSpeakerLayout) {
                buff.AppendLine("referenceY=" + y.ToString("F2"));
                buff.AppendLine("mgnT=2,align=c,width=50,image=top");
                y += 40;
                buff.AppendLine("referenceY=" + y.ToString("F2"));
                buff.AppendLine("rel=true,align=c,width=50,image=side");
                y += 22;
            }
            if (availableSPLMaps.Length != 0) {
                // The map pages follow the layout page only when the layout images were written;
                // otherwise the first map shares the logo's page.
                if (ContainsSpeakerLayout) {
                    buff.AppendLine("newpage");
                }
                float ysp = 0;
                for (int a = 0; a < availableSPLMaps.Length; a++) {
                    int targetIndex = availableSPLMaps[a];
                    // Uses the same paging as MakeScript: a = 2, 5, ... start a new page and reset
                    // the vertical offset.
                    if (a % 3 == 2) {
                        buff.AppendLine("newpage");
                        ysp = 0;
                    }
                    buff.AppendLine("referenceY=" + ysp.ToString("F2"));
                    buff.AppendLine("rel=true,mgnT=9,mgnL=18,height=30,image=spl" + ( targetIndex + 1 ));
                    buff.AppendLine("rel=true,mgnT=9,mgnL=72,height=30,image=scale");
                    ysp += 47;
                }
            }

            return buff.ToString();
        }

        /// <summary>
        /// Writes one map block at referenceY: title, room width and depth, the map and scale
        /// images, the scale labels, and a band table of dBA ranges and percentages. When target is
        /// set, it also draws the target and result markers beside the scale and adds result and
        /// target lines.
        /// </summary>
        private static string MakeSPLElement(float referenceY, string title, string imageName, FinishData data, Project proj, bool target = false) {
            StringBuilder buff = new StringBuilder();
            buff.AppendLine("referenceY=" + referenceY.ToString("F2"));
            buff.AppendLine("rel=true,size=14,text=" + title);
            buff.AppendLine("rel=true,mgnT=22,mgnL=3,size=12,text=Room Width");
            buff.AppendLine("mgnL=5,size=12,text=" + GetUnitFormat(proj.Room.Width, proj.Option.unit, "F2"));
            buff.AppendLine("rel=true,mgnT=5,mgnL=33,size=12,text=Room Depth : " + GetUnitFormat(proj.Room.Depth, proj.Option.unit, "F2"));
            buff.AppendLine("rel=true,mgnT=9,mgnL=18,height=30,image=" + imageName);
            buff.AppendLine("rel=true,mgnT=9,mgnL=72,height=30,image=scale");

            if (target) {
                float tgY = 0f;
                int appid = proj.Application.IndexOfApplicationId(proj.Application.ApplicationId);
                // The marker offset comes from GetMarkPointer, which places the value on the
                // scale. The extra 8 shifts it down to the scale image.
                tgY = 8f + GetMarkPointer(data, proj.Application.Models[appid].TargetSPL);
                buff.AppendLine("rel=true,mgnT=" + tgY.ToString("F2") + ",mgnL=74,height=1.5,image=target");
                // The result is the larger of SPLRP and SPLMax. A negative result is treated as no
                // result, so no marker is drawn and both summary lines read "-".
                float result = data.SPLRP > data.SPLMax ? data.SPLRP : data.SPLMax;
                if (result >= 0) {
                    tgY = 8f + GetMarkPointer(data, result);
                    buff.AppendLine("rel=true,mgnT=" + tgY.ToString("F2") + ",mgnL=74,height=1.5,image=result");
                }
            }
            // Labels each band's minimum except the last band's, 6.2 units apart starting at 11;
            // for example, label 2 sits at 11 + 12.4 = 23.4.
            for (int i = 0; i < data.SPLScale.Length - 1; i++) {
                float p = 11f + 6.2f * i;
                buff.AppendLine("rel=true,mgnT=" + p.ToString() + ",mgnL=75,size=10,text=" + data.SPLScale[i].Min.ToString("F0"));
            }

            buff.AppendLine("referenceY=" + ( referenceY + 11 ).ToString("F2"));
            buff.AppendLine("rel=true,x1=80,y1=0,x2=100,y2=0,line=0.1");
            buff.AppendLine("rel=true,mgnT=0.7,mgnL=81,size=10,text=dBA SPL");
            buff.AppendLine("rel=true,mgnT=0.7,mgnL=94,size=10,text=%");

            // The table rows advance 3 units each: 0.7 from the row line to its text, then 2.3 to
            // the next row.
            float y = 3f;
            foreach (SPLScale scale in data.SPLScale) {
                float dbaMargin = 81f;
                string dbaText = "";
                // Values outside 0 to 200 are left out of the range text. A missing minimum also
                // moves the text right to 84.7, so -1 to 60 prints " - 60.0".
                if (0f <= scale.Min && scale.Min < 200f) {
                    dbaText += scale.Min.ToString("F1");
                } else {
                    dbaMargin = 84.7f;//調整
                }
                dbaText += " - ";
                if (0f <= scale.Max && scale.Max < 200f) {
                    dbaText += scale.Max.ToString("F1");
                }

                buff.AppendLine("rel=true,mgnT=" + y.ToString("F2") + ",x1=80,y1=0,x2=100,y2=0,line=0.1");
                y += 0.7f;
                buff.AppendLine("rel=true,mgnT=" + y.ToString("F2") + ",mgnL=" + dbaMargin.ToString("F2") + ",size=10,text=" + dbaText);
                buff.AppendLine("rel=true,mgnT=" + y.ToString("F2") + ",mgnL=94,size=10,text=" + scale.Percent.ToString("F1") + "%");
                y += 2.3f;
            }
            // The closing lines draw the bottom of the table at 21 and the vertical dividers at x
            // = 80, 93 and 100.
            buff.AppendLine("rel=true,x1=80,y1=21,x2=100,y2=21,line=0.1\n");
            buff.AppendLine("rel=true,x1=80,y1=0,x2=80,y2=21,line=0.1\n");
            buff.AppendLine("rel=true,x1=93,y1=0,x2=93,y2=21,line=0.1\n");
            buff.AppendLine("rel=true,x1=100,y1=0,x2=100,y2=21,line=0.1\n");

            if (target) {
                float finalValue = data.SPLRP > data.SPLMax ? data.SPLRP : data.SPLMax;
                if (finalValue >= 0) {
                    buff.AppendLine("mgnT=2,mgnL=81,size=10,text=Result : " + finalValue.ToString("F1") + " dB");
                    int appid = proj.Application.IndexOfApplicationId(proj.Application.ApplicationId);
                    buff.AppendLine("mgnT=0.5,mgnL=81,size=10,text=Target : " + proj.Application.Models[appid].TargetSPL.ToString("F1") + " dB");
                } else {
                    buff.AppendLine("mgnT=2,mgnL=81,size=10,text=Result : -");
                    buff.AppendLine("mgnT=0.5,mgnL=81,size=10,text=Target : -");
                }
            }
            return buff.ToString();
        }

        /// <summary>
        /// Maps an SPL value to a vertical offset on the scale, clamped to 0 to 30. It finds the
        /// first band whose range holds the value; a value in no band returns 0. The data must have
        /// at least five bands, because SPLScale[4] is read.
        /// </summary>
        private static float GetMarkPointer(FinishData data, float TargetValue) {
            float g = 0f;
            if (data.SPLScale.Length != 0) {
                bool hit = false;
                int num = 0;
                float min = 0f, max = 30f;
                // Units per dB across the first five band minimums. With minimums 90, 80, 70, 60,
                // 50 this gives 25 / 40 = 0.625.
                float distance = 25f / ( data.SPLScale[0].Min - data.SPLScale[4].Min );
                foreach (SPLScale splscale in data.SPLScale) {
                    // Ranges are inclusive at both ends, so a value on a shared boundary picks the
                    // earlier band.
                    if (splscale.Min <= TargetValue && splscale.Max >= TargetValue) {
                        hit = true;
                        break;
                    }
                    num++;
                }
                if (hit) {
                    // Traced with the example above: 75 falls in band 1, giving 3 + (90 - 75) *
                    // 0.625 = 12.375. 95 falls in band 0, giving 3 - 5 * 0.625 = -0.125, which is
                    // clamped to 0.
                    if (num == 0) {
                        g = 3f - ( TargetValue - data.SPLScale[num].Min ) * distance;
                    } else if (num == 5) {
                        g = 28f + ( data.SPLScale[num].Max - TargetValue ) * distance;
                    } else {
                        g = 3f + ( data.SPLScale[0].Min - TargetValue ) * distance;
                    }
                    if (g < min) {
                        g = min;
                    }
                    if (g > max) {
                        g = max;
                    }
                }
            }
            return g;
        }

        /// <summary>
        /// One parsed script line: a page break, a reference-Y reset, or a positioned text, image
        /// or line. Fields not named in the line keep their defaults (font size 10, image width
        /// 100, others zero), and all fields are fixed after construction.
        /// </summary>
        public class Item {
            public readonly bool IsReference;
            public readonly float ReferenceY;
            public readonly bool IsRelative;
            public readonly Align Alignment;
            public readonly float MarginLeft;
            public readonly float MarginTop;
            public readonly bool NewPage;
            public readonly string Text;
            public readonly float FontSize = 10;
            public readonly CLImage Image;
            public readonly float ImageWidth = 100;
            public readonly float ImageHeight;
            public readonly float LineWidth;
            public readonly float X1, Y1, X2, Y2;

            public Item(string line, Dictionary<string, CLImage> images = null) {
                // Only the exact line "newpage" is a page break, and all other fields then keep
                // their defaults.
                if (line == "newpage") {
                    NewPage = true;
                    return;
                }
                ValueDictionary dict = new ValueDictionary(line);
                if (dict.ContainsKey("referenceY")) {
                    IsReference = true;
                    ReferenceY = dict.ExtractValue("referenceY", 0f);
                }
                IsRelative = dict.ExtractValue("rel", false);
                // Accepts "left", "right"/"r" and "center"/"c"; anything else becomes Left.
                Alignment = StringToAlign(dict.ExtractValue("align", "left"));
                MarginLeft = dict.ExtractValue("marginLeft", 0f);
                // The short keys win when both forms are present, because each short lookup uses
                // the long key's value as its default.
                MarginLeft = dict.ExtractValue("mgnL", MarginLeft);
                MarginTop = dict.ExtractValue("marginTop", 0f);
                MarginTop = dict.ExtractValue("mgnT", MarginTop);
                Text = dict.ExtractValue("text", null);
                // Size is read only for text items, so a "size" on an image or line item is
                // ignored.
                if (Text != null) {
                    FontSize = dict.ExtractValue("size", 10f);
                }
                string imageName = dict.ExtractValue("image", null);
                if (imageName != null) {
                    // Each image name used in the script must be a key in the dictionary;
                    // otherwise the indexer throws KeyNotFoundException.
                    Image = images[imageName];
                    ImageWidth = dict.ExtractValue("width", 100f);
                    ImageHeight = dict.ExtractValue("height", 0f);
                }
                LineWidth = dict.ExtractValue("line", 0f);
                // Coordinates are read only when the line width is positive, so a line with width
                // 0 keeps all points at zero.
                if (LineWidth > 0) {
                    X1 = dict.ExtractValue("x1", 0f);
                    Y1 = dict.ExtractValue("y1", 0f);
                    X2 = dict.ExtractValue("x2", 0f);
                    Y2 = dict.ExtractValue("y2", 0f);
                }
            }

            /// <summary>
            /// Horizontal offset of an item of the given width within the frame. For width 50 in a
            /// frame of 100: Center gives 25, Right gives 50, Left gives 0.
            /// </summary>
            public float CalcLeft(float width, float frameWidth) {
                float left = 0;
                switch (Alignment) {
                    case Align.Center:
                        left = ( frameWidth - width ) / 2;
                        break;
                    case Align.Right:
                        left = frameWidth - width;
                        break;
                }
                return left;

            }

            private static Align StringToAlign(string s) {
                Align result = Align.Left;
                if (s == "right" || s == "r") {
                    result = Align.Right;
                } else if (s == "center" || s == "c") {
                    result = Align.Center;
                }
                return result;
            }

            /// <summary>
            /// Writes the parsed values back as a single line. Only one of text, image or line is
            /// included, in that order of precedence, and an image is written as "*" because the
            /// item does not keep the image's name.
            /// </summary>
            public override string ToString() {
                List<string> tmp = new List<string>();
                if (NewPage) {
                    tmp.Add("newpage");
                } else {
                    if (IsReference) {
                        tmp.Add("referenceY=" + ReferenceY.ToString("F2"));
                    }
                    if (IsRelative) {
                        tmp.Add("rel=true");
                    }
                    tmp.Add("mgnT=" + MarginTop.ToString("F2"));
                    tmp.Add("mgnL=" + MarginLeft.ToString("F2"));

                    switch (Alignment) {
                        case Align.Center:
                            tmp.Add("align=c");
                            break;
                        case Align.Right:
                            tmp.Add("align=r");
                            break;
                    }

                    if (Text != null) {
                        tmp.Add("text=" + Text);
                        tmp.Add("size=" + FontSize.ToString("F2"));
                    } else if (Image != null) {
                        tmp.Add("image=" + "*");
                        tmp.Add("width=" + ImageWidth);
                        tmp.Add("height=" + ImageHeight);
                    } else if (LineWidth > 0) {
                        tmp.Add("line=" + LineWidth.ToString("F2"));
                        tmp.Add("x1=" + X1.ToString("F2"));
                        tmp.Add("y1=" + Y1.ToString("F2"));
                        tmp.Add("x2=" + X2.ToString("F2"));
                        tmp.Add("y2=" + Y2.ToString("F2"));
                    }
                }
                return String.Join(",", tmp.ToArray());
            }

            public enum Align {
                Left,
                Center,
                Right
            }

            /// <summary>
            /// Parses "k=v" pairs split on ','. "text=" comes last, and its value runs to the end
            /// of the line, commas and '=' included. Other pairs without exactly one '=' are
            /// dropped, and a repeated key keeps its last value.
            /// </summary>
            internal class ValueDictionary : Dictionary<string, string> {
                public ValueDictionary(string line) {
                    // Example: "mgnL=5,size=12,text=a,b" gives text "a,b", mgnL "5" and size "12".
                    // The comma left before "text=" produces an empty pair, which has no '=' and
                    // is dropped.
                    int textStart = line.IndexOf("text=");
                    if (textStart >= 0) {
                        this["text"] = line.Substring(textStart + "text=".Length);
                        line = line.Substring(0, textStart);
                    }
                    foreach (string pair in line.Split(",".ToCharArray())) {
                        string[] splited = pair.Split("=".ToCharArray());
                        if (splited.Length == 2) {
                            this[splited[0]] = splited[1];
                        }
                    }
                }

                public string ExtractValue(string key, string defValue) {
                    if (!ContainsKey(key)) {
                        return defValue;
                    } else {
                        return this[key];
                    }
                }

                /// <summary>
                /// float.Parse throws FormatException on a value that is not a number, so malformed
                /// numbers fail the whole item.
                /// </summary>
                public float ExtractValue(string key, float defValue) {
                    if (!ContainsKey(key)) {
                        return defValue;
                    } else {
                        return float.Parse(this[key]);
                    }
                }
                /// <summary>
                /// Only the exact value "true" returns true; "True" or "1" return false.
                /// </summary>
                public bool ExtractValue(string key, bool defValue) {
                    if (!ContainsKey(key)) {
                        return defValue;
                    } else {
                        return this[key] == "true";
                    }
                }
            }
        }
    }
}
