/*
 * Converts a project to and from a flat record and handles the file steps around it. Load reads
 * the project text as UTF-8, builds a Project from it and loads a PNG with the same base name as
 * the import image. Save writes that PNG when needed, then writes the project's XML text as UTF-8.
 * CisObject's Project constructor takes a snapshot of settings, speaker choices, finish taps and
 * speaker coordinates, and SetupProject applies them back in a fixed order with Update calls
 * between stages. Speaker and target positions are stored as short key=value text lines built by
 * MakeSpeakerCoord and read by SetSpeakerCoords.
 */
using CisscaLogic;
using System;
using System.Collections.Generic;

namespace CisscaLogic
{
    public class Cis
    {
        /// <summary>
        /// Path last given to Load or Save, set once that file's text has been read or written;
        /// null until then.
        /// </summary>
        public static string? FileName = null;

        public static Project Load(string path, OnUpdateResultDelegate? updateProc = null, OnSimulationResultDelegate? simulationProc = null)
        {
            // The simulation delegate is passed with a null-forgiving operator, so a null argument
            // reaches Project unchanged.
            var project = new Project(Project.Platform.LoadString(path, "UTF-8"), updateProc, simulationProc!);
            // FileName is set before the bitmap load, so it already holds this path if loading the
            // PNG fails.
            FileName = path;
            // The companion image shares the project's path and base name with the extension
            // swapped, e.g. "room.cis" pairs with "room.png".
            var importImagePath = Project.Platform.ChangeExtension(path, ".png");
            project.importImage = Project.Platform.LoadBitmap(importImagePath);
            return project;
        }

        public static void Save(string path, Project project)
        {
            // The image is written before the project text, so a save that stops partway may leave
            // a new PNG next to the old project file.
            CheckAndCopyImportImage(path, project);
            var text = project.GenerateCisXml();
            Project.Platform.SaveString(path, "UTF-8", text);
            FileName = path;
        }

        private static void CheckAndCopyImportImage(string cisscaPath, Project project)
        {
            // A PNG is written only when both an image and its placement rectangle are set;
            // without a rectangle the image is not written.
            if (project.ImportImage != null && project.ImportImageRect != null)
            {
                string importImagePath = Project.Platform.ChangeExtension(cisscaPath, ".png");
                // The file is rewritten if the image changed since the last write, or if no PNG
                // exists at the new path yet, as when saving under a new name.
                if (project.ImportImageModified || !Project.Platform.FileExists(importImagePath))
                {
                    Project.Platform.PutImage(importImagePath, project.ImportImage);
                    // Clearing the flag means later saves to the same path skip the PNG until the
                    // image changes again.
                    project.ImportImageModified = false;
                }
            }
        }

    }




    /// <summary>
    /// Plain data form of a project: public fields with simple types and nested classes. The
    /// Project constructor fills it from a live project, and SetupProject applies it to one.
    /// </summary>
    public class CisObject
    {
        private const string SaveVersion = "3.1";


        /// <summary>
        /// Starts at SaveVersion; SetupProject compares this field with SaveVersion to decide
        /// whether the data is too new to load.
        /// </summary>
        public string Version = SaveVersion;

        public string? Author;
        public string? Name;
        public string? Memo;
        public string? Method;
        public string? SceneId;
        public float[]? ImportImageRect;

        public bool IsCeilingManual { get; set; }
        public bool IsSurfaceManual { get; set; }
        public bool IsSubwooferManual { get; set; }

        public float RoomWidth;
        public float RoomDepth;
        public float RoomHeight;
        public float ListeningHeight;

        public CisCeilingSpeaker? CeilingSpeaker;
        public CisSurfaceSpeaker? SurfaceSpeaker;
        public CisSubwoofer? Subwoofer;

        /// <summary>
        /// Written twice in the Project constructor with the same value.
        /// </summary>
        public int ApplicationId;

        public int SpeakerType;
        public string? Impedance;
        /// <summary>
        /// Per-kind impedances are saved as "Hi" or "Lo"; Impedance above repeats the ceiling value
        /// for readers that expect one shared setting.
        /// </summary>
        public string? CeilingImpedance;
        public string? SurfaceImpedance;
        public string? WooferImpedance;
        public int SimpleDensity;

        public int AmplifierId;
        public int FrequencyId;

        public CisFinish? Finish;

        /// <summary>
        /// One text line per speaker position and per target point, in the format produced by
        /// MakeSpeakerCoord; left null when the project has none.
        /// </summary>
        public string[]? SpeakerCoords;

        public string? CurrentInputType;

        public int LastStep;
        public int CurrentStep;

        public string? Language;
        public string? Unit;

        public CisObject()
        {
        }

        public CisObject(Project proj)
        {
            Language = proj.Option.Language.ToString();
            Unit = proj.Option.UnitType.ToString();

            // Each manual flag is saved as true if either the current flag or the project-level
            // flag is set, so the two are merged into one value on save.
            if (proj.IsCeilingManual || proj.IsProjectCeilingManual)
            {
                IsCeilingManual = true;
            }
            else
            {
                IsCeilingManual = false;
            }

            if (proj.IsSurfaceManual || proj.IsProjectSurfaceManual)
            {
                IsSurfaceManual = true;
            }
            else
            {
                IsSurfaceManual = false;
            }

            if (proj.IsSubwooferManual || proj.IsProjectSubwooferManual)
            {
                IsSubwooferManual = true;
            }
            else
            {
                IsSubwooferManual = false;
            }

            Author = proj.Author;
            Name = proj.Name;
            Memo = proj.Memo;
            ImportImageRect = proj.ImportImageRect;
            Method = proj.Method.ToString();
            SceneId = proj.SceneId;
            CurrentInputType = proj.CurrentInputType;
            CurrentStep = proj.CurrentStep;
            LastStep = proj.LastStep;

            RoomWidth = proj.Room.Width;
            RoomDepth = proj.Room.Depth;
            RoomHeight = proj.Room.Height;
            ListeningHeight = proj.Room.ListeningHeight;

            ApplicationId = proj.Application.ApplicationId;

            SpeakerType = proj.Speaker.SpeakerType;
            Impedance = proj.Speaker.CeilingSpeaker.IsHiImpedance ? "Hi" : "Lo";

            CeilingImpedance = proj.Speaker.CeilingSpeaker.IsHiImpedance ? "Hi" : "Lo";
            SurfaceImpedance = proj.Speaker.SurfaceSpeaker.IsHiImpedance ? "Hi" : "Lo";
            WooferImpedance = proj.Speaker.Subwoofer.IsHiImpedance ? "Hi" : "Lo";
            SimpleDensity = proj.Speaker.SimpleDensity;

            // Speaker
            if (proj.Speaker.CeilingSpeaker.ModelId != 0)
            {
                CeilingSpeaker ??= new CisCeilingSpeaker();
                CeilingSpeaker.ModelId = proj.Speaker.CeilingSpeaker.ModelId;
                CeilingSpeaker.DensityId = proj.Speaker.CeilingSpeaker.DensityId;
                CeilingSpeaker.PatternId = proj.Speaker.CeilingSpeaker.PatternId;
            }
            if (proj.Speaker.SurfaceSpeaker.ModelId != 0)
            {
                SurfaceSpeaker ??= new CisSurfaceSpeaker();
                SurfaceSpeaker.ModelId = proj.Speaker.SurfaceSpeaker.ModelId;
                SurfaceSpeaker.LayoutType = proj.Speaker.SurfaceSpeaker.LayoutType;
                SurfaceSpeaker.DistanceX = proj.Speaker.SurfaceSpeaker.DistanceX;
                SurfaceSpeaker.DistanceY = proj.Speaker.SurfaceSpeaker.DistanceY;
                SurfaceSpeaker.Height = proj.Speaker.SurfaceSpeaker.Height;
                SurfaceSpeaker.Pan = proj.Speaker.SurfaceSpeaker.Pan;
                SurfaceSpeaker.Tilt = proj.Speaker.SurfaceSpeaker.Tilt;
            }
            if (proj.Speaker.Subwoofer.ModelId != 0)
            {
                Subwoofer ??= new CisSubwoofer();
                Subwoofer.ModelId = proj.Speaker.Subwoofer.ModelId;
                Subwoofer.LayoutH = proj.Speaker.Subwoofer.LayoutTypeH;
                Subwoofer.LayoutV = proj.Speaker.Subwoofer.LayoutTypeV;
            }

            // Environment
            ApplicationId = proj.Application.ApplicationId;

            // Amplifier
            AmplifierId = proj.Amplifier.AmplifierId;

            // Only the simulation frequency is saved; SetupProject later copies it into both the
            // simulation and the display frequency.
            FrequencyId = proj.Speaker.TargetFrequencyIdForSimulation;

            string[] coords = MakeSpeakerCoords(proj);
            // An empty list is not stored, so SpeakerCoords stays null and SetupProject skips the
            // coordinate stage.
            if (coords.Length > 0)
            {
                SpeakerCoords = coords;
            }

            // Finish settings are saved only when an SPL image exists, and SetupProject runs
            // Simulate only when this section is present.
            if (proj.Finish.SPLImage != null)
            {
                Finish = new CisFinish();
                Finish.CeilingSpeaker = new CisFinishSpeakerInfo(proj.Finish.CeilingSpeaker);
                Finish.SurfaceSpeaker = new CisFinishSpeakerInfo(proj.Finish.SurfaceSpeaker);
                Finish.Subwoofer = new CisFinishSpeakerInfo(proj.Finish.Subwoofer);
            }
        }

        public class CisCeilingSpeaker
        {
            public int ModelId;
            public int DensityId;
            public int PatternId;
        }

        public class CisSurfaceSpeaker
        {
            public int ModelId;
            public int LayoutType;
            public float DistanceX;
            public float DistanceY;
            public float Height;
            public float Pan;
            public float Tilt;
        }

        public class CisSubwoofer
        {
            public int ModelId;
            public int LayoutH;
            public int LayoutV;
        }

        public class CisFinish
        {
            public CisFinishSpeakerInfo? CeilingSpeaker;
            public CisFinishSpeakerInfo? SurfaceSpeaker;
            public CisFinishSpeakerInfo? Subwoofer;
        }

        public class CisFinishSpeakerInfo
        {
            /// <summary>
            /// Defaults to enabled when the parameterless constructor is used.
            /// </summary>
            public bool Enabled = true;
            public int TapId;

            public CisFinishSpeakerInfo()
            {
            }

            public CisFinishSpeakerInfo(FinishSpeaker spk)
            {
                Enabled = spk.Enabled;
                TapId = spk.TapId;
            }
        }

        /// <summary>
        /// Applies the saved data in stages: options and room, speaker choices checked against the
        /// available models, Update, the speaker choices again, Update, speaker coordinates,
        /// Update, then finish taps and Simulate, and last the manual flags.
        /// </summary>
        public void SetupProject(Project proj)
        {
            // Versions are compared as numbers, e.g. "3.0" and "3.1" load while "3.2" throws
            // VersionException before anything in the project is changed.
            if(Convert.ToDouble(Version) > Convert.ToDouble(SaveVersion))
            {
                throw new VersionException();
            }
            proj.Author = Author!;
            proj.Name = Name!;
            // Line breaks stored as "\n" are turned into the platform's newline, e.g. "\r\n" on
            // Windows.
            proj.Memo = Memo!.Replace("\n", Environment.NewLine);

            // Any Method value other than "Basic" or "Advance", including null, falls back to
            // Auto.
            proj.Method = Project.MethodType.Auto;
            if (Method == "Basic")
            {
                proj.Method = Project.MethodType.Basic;
            }
            else if (Method == "Advance")
            {
                proj.Method = Project.MethodType.Advance;
            }
            proj.CurrentStep = CurrentStep;
            proj.LastStep = LastStep;
            proj.CurrentInputType = CurrentInputType;

            proj.SceneId = SceneId!;

            if (ImportImageRect != null)
            {
                proj.ImportImageRect = ImportImageRect;
            }

            // Any language other than "En" becomes Ja, and any unit other than "YP" becomes SI.
            if (Language == "En")
            {
                proj.Option.Language = Option.Lang.En;
            }
            else
            {
                proj.Option.Language = Option.Lang.Ja;
            }
            if (Unit == "YP")
            {
                proj.Option.UnitType = Option.Unit.YP;
            }
            else
            {
                proj.Option.unit = Option.Unit.SI;
            }

            proj.Room.Width = RoomWidth;
            proj.Room.Depth = RoomDepth;
            proj.Room.Height = RoomHeight;
            proj.Room.ListeningHeight = ListeningHeight;

            proj.Application.ApplicationId = ApplicationId;

            // Speaker
            proj.Speaker.SpeakerType = SpeakerType;
            // Data of version "3.0" may carry one shared Impedance. If it is present it sets all
            // three kinds; otherwise the per-kind fields are used. For other versions only the
            // per-kind fields are read. Any value other than "Hi", including null, maps to Lo.
            if (Version == "3.0")
            {
                if(Impedance == null)
                {
                    proj.Speaker.CeilingImpedance = CeilingImpedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                    proj.Speaker.SurfaceImpedance = SurfaceImpedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                    proj.Speaker.WooferImpedance = WooferImpedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                }
                else
                {
                    proj.Speaker.CeilingImpedance = Impedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                    proj.Speaker.SurfaceImpedance = Impedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                    proj.Speaker.WooferImpedance = Impedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                }
            }
            else
            {
                proj.Speaker.CeilingImpedance = CeilingImpedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                proj.Speaker.SurfaceImpedance = SurfaceImpedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
                proj.Speaker.WooferImpedance = WooferImpedance == "Hi" ? ImpedanceType.Hi : ImpedanceType.Lo;
            }
            proj.Speaker.SimpleDensity = SimpleDensity;
            if (CeilingSpeaker != null)
            {
                // The loop runs one step past the end on purpose: reaching i == Length means no
                // model matched the saved ModelId, so SelectionException is thrown before the
                // speaker is changed. For example, with 3 models and no match, i reaches 3 and
                // throws.
                for (int i = 0; i <= proj.Speaker.CeilingSpeaker.Models.Length; i++)
                {
                    if (proj.Speaker.CeilingSpeaker.Models.Length == i)
                    {
                        throw new SelectionException();
                    }
                    if (proj.Speaker.CeilingSpeaker.Models[i].ModelId == CeilingSpeaker.ModelId)
                    {
                        break;
                    }
                }
                proj.Speaker.CeilingSpeaker.ModelId = CeilingSpeaker.ModelId;
                proj.Speaker.CeilingSpeaker.DensityId = CeilingSpeaker.DensityId;
                proj.Speaker.CeilingSpeaker.PatternId = CeilingSpeaker.PatternId;
            }

            if (SurfaceSpeaker != null)
            {
                for (int i = 0; i <= proj.Speaker.SurfaceSpeaker.Models.Length; i++)
                {
                    if (proj.Speaker.SurfaceSpeaker.Models.Length == i)
                    {
                        throw new SelectionException();
                    }
                    if (proj.Speaker.SurfaceSpeaker.Models[i].ModelId == SurfaceSpeaker.ModelId)
                    {
                        break;
                    }
                }
                proj.Speaker.SurfaceSpeaker.ModelId = SurfaceSpeaker.ModelId;
                proj.Speaker.SurfaceSpeaker.LayoutType = SurfaceSpeaker.LayoutType;
                proj.Speaker.SurfaceSpeaker.DistanceX = SurfaceSpeaker.DistanceX;
                proj.Speaker.SurfaceSpeaker.DistanceY = SurfaceSpeaker.DistanceY;
                proj.Speaker.SurfaceSpeaker.Height = SurfaceSpeaker.Height;
                proj.Speaker.SurfaceSpeaker.Pan = SurfaceSpeaker.Pan;
                proj.Speaker.SurfaceSpeaker.Tilt = SurfaceSpeaker.Tilt;
            }
            if (Subwoofer != null)
            {
                for (int i = 0; i <= proj.Speaker.Subwoofer.Models.Length; i++)
                {
                    if (proj.Speaker.Subwoofer.Models.Length == i)
                    {
                        throw new SelectionException();
                    }
                    if (proj.Speaker.Subwoofer.Models[i].ModelId == Subwoofer.ModelId)
                    {
                        break;
                    }
                }
                proj.Speaker.Subwoofer.ModelId = Subwoofer.ModelId;
                proj.Speaker.Subwoofer.LayoutTypeH = Subwoofer.LayoutH;
                proj.Speaker.Subwoofer.LayoutTypeV = Subwoofer.LayoutV;
            }

            proj.Amplifier.AmplifierId = AmplifierId;

            proj.Speaker.TargetFrequencyIdForSimulation = proj.Speaker.TargetFrequencyIdForDisplay = FrequencyId;

            proj.Update();

            // The same speaker values are applied again after the first Update, so whatever that
            // Update did to these fields, the saved values are in place for the next one.
            if (CeilingSpeaker != null)
            {
                proj.Speaker.CeilingSpeaker.ModelId = CeilingSpeaker.ModelId;
                proj.Speaker.CeilingSpeaker.DensityId = CeilingSpeaker.DensityId;
                proj.Speaker.CeilingSpeaker.PatternId = CeilingSpeaker.PatternId;
            }
            if (SurfaceSpeaker != null)
            {
                proj.Speaker.SurfaceSpeaker.ModelId = SurfaceSpeaker.ModelId;
                proj.Speaker.SurfaceSpeaker.LayoutType = SurfaceSpeaker.LayoutType;
                proj.Speaker.SurfaceSpeaker.DistanceX = SurfaceSpeaker.DistanceX;
                proj.Speaker.SurfaceSpeaker.DistanceY = SurfaceSpeaker.DistanceY;
                proj.Speaker.SurfaceSpeaker.Height = SurfaceSpeaker.Height;
                proj.Speaker.SurfaceSpeaker.Pan = SurfaceSpeaker.Pan;
                proj.Speaker.SurfaceSpeaker.Tilt = SurfaceSpeaker.Tilt;
            }
            if (Subwoofer != null)
            {
                proj.Speaker.Subwoofer.ModelId = Subwoofer.ModelId;
                proj.Speaker.Subwoofer.LayoutTypeH = Subwoofer.LayoutH;
                proj.Speaker.Subwoofer.LayoutTypeV = Subwoofer.LayoutV;
            }
            // Coordinates are applied only after this Update, so the group and speaker indexes in
            // each line are looked up in the groups that exist at that point.
            proj.Update();

            // speaker coords
            if (SpeakerCoords != null)
            {
                foreach (string text in SpeakerCoords)
                {
                    SetSpeakerCoords(proj, text);
                }
            }

            // finish
            proj.Update();
            if (Finish != null)
            {
                if (Finish.CeilingSpeaker != null)
                {
                    proj.Finish.CeilingSpeaker.Enabled = Finish.CeilingSpeaker.Enabled;
                    proj.Finish.CeilingSpeaker.TapId = Finish.CeilingSpeaker.TapId;
                }
                if (Finish.SurfaceSpeaker != null)
                {
                    proj.Finish.SurfaceSpeaker.Enabled = Finish.SurfaceSpeaker.Enabled;
                    proj.Finish.SurfaceSpeaker.TapId = Finish.SurfaceSpeaker.TapId;
                }
                if (Finish.Subwoofer != null)
                {
                    proj.Finish.Subwoofer.Enabled = Finish.Subwoofer.Enabled;
                    proj.Finish.Subwoofer.TapId = Finish.Subwoofer.TapId;
                }
                proj.Simulate();
            }

            // Manual mode
            proj.IsProjectCeilingManual = IsCeilingManual;
            proj.IsProjectSurfaceManual = IsSurfaceManual;
            proj.IsProjectSubwooferManual = IsSubwooferManual;
        }

        class CisSpeakerPos
        {
            public int SpeakerType = SpeakerGenre.CeilingType;
            public int Group;
            public int Index;
            public float X;
            public float Y;
            public float Z;

            /// <summary>
            /// Copies the raw coordinates of the vector together with the speaker kind, group and
            /// index.
            /// </summary>
            public CisSpeakerPos(int spkType, int group, int index, Vector3 vec)
            {
                SpeakerType = spkType;
                Group = group;
                Index = index;
                X = vec.RawX;
                Y = vec.RawY;
                Z = vec.RawZ;
            }
        }


        /// <summary>
        /// Visits every speaker item of every kind. Each item adds one line for its global
        /// position, then one line per target point tagged with that target's index.
        /// </summary>
        static string[] MakeSpeakerCoords(Project proj)
        {
            var coords = new List<string>();
            proj.Speaker.ForEachItemAll((spkType, i, j, item) =>
            {
                coords.Add(MakeSpeakerCoord(spkType, i, j, item.GlobalPos));
                for (var idx = 0; idx < item.Targets.Length; ++idx)
                {
                    coords.Add(MakeSpeakerCoord(spkType, i, j, item.Targets[idx].TargetPoint, idx));
                }
            });
            return coords.ToArray();
        }

        static string MakeSpeakerCoord(int spkType, int grp, int idx, Vector3 pos, int target = -1)
        {
            // Ceiling maps to "cl", surface to "sf", and every other kind to "sw".
            var spkTypeName = spkType == SpeakerGenre.CeilingType ? "cl" : spkType == SpeakerGenre.SurfaceType ? "sf" : "sw";
            // Coordinates use three decimals. For example, ceiling group 0, item 2 at (1.5, 2, 3)
            // gives "t=cl,g=0,i=2,x=1.500,y=2.000,z=3.000", and target 1 of that item appends
            // ",tgt=1".
            var s = "t=" + spkTypeName + ",g=" + grp.ToString() + ",i=" + idx.ToString() + ",x=" + pos.RawX.ToString("F3") + ",y=" + pos.RawY.ToString("F3") + ",z=" + pos.RawZ.ToString("F3");
            // The default target of -1 marks a line for the speaker's own position, so no tgt key
            // is written.
            if (target >= 0)
            {
                s += ",tgt=" + target.ToString();
            }
            return s;
        }

        /// <summary>
        /// Reads one line made by MakeSpeakerCoord and writes its x, y and z into the speaker
        /// position or target point it names.
        /// </summary>
        static void SetSpeakerCoords(Project proj, string text)
        {
            var m = new Dictionary<string, string>();
            // Splits on commas, then each part on "="; parts that do not split into exactly two
            // pieces are skipped, and a key that appears again overwrites the earlier value.
            foreach (var kvText in text.Split(",".ToCharArray()))
            {
                var kv = kvText.Split("=".ToCharArray());
                if (kv.Length == 2)
                {
                    m[kv[0]] = kv[1];
                }
            }
            var tgt = -1;
            // Without a tgt key the line addresses the speaker's global position instead of a
            // target point.
            if (m.ContainsKey("tgt"))
            {
                tgt = int.Parse(m["tgt"]);
            }

            // Lines without a t key are ignored; missing g, i, x, y or z values default to 0.
            if (m.ContainsKey("t"))
            {
                var grp = m.ContainsKey("g") ? int.Parse(m["g"]) : 0;
                var idx = m.ContainsKey("i") ? int.Parse(m["i"]) : 0;
                var x = m.ContainsKey("x") ? float.Parse(m["x"]) : 0;
                var y = m.ContainsKey("y") ? float.Parse(m["y"]) : 0;
                var z = m.ContainsKey("z") ? float.Parse(m["z"]) : 0;

                var type = m["t"];
                SpeakerItem? item = null;
                if (type == "cl")
                {
                    item = proj.Speaker.CeilingSpeaker.Groups[grp].Speakers[idx];
                }
                else if (type == "sf")
                {
                    item = proj.Speaker.SurfaceSpeaker.Groups[grp].Speakers[idx];
                }
                else if (type == "sw")
                {
                    item = proj.Speaker.Subwoofer.Groups[grp].Speakers[idx];
                }
                // The parsed values are written to RawX, RawY and RawZ of the point chosen here, a
                // target point when tgt is 0 or more, otherwise the item's global position.
                var vec = tgt >= 0 ? item!.Targets[tgt].TargetPoint : item!.GlobalPos;
                vec.RawX = x;
                vec.RawY = y;
                vec.RawZ = z;
            }
        }

    }
}
