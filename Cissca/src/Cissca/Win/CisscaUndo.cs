/*
 * Keeps a history of speaker-layout snapshots for undo, each entry a deep copy of the ceiling,
 * surface and subwoofer group lists. New starts a fresh history with a baseline entry, and Add
 * appends later snapshots. Add tags each new entry with the first speaker type whose positions
 * differ from the previous entry, plus a running count of stored entries of that type. The first
 * entry is the baseline that Undo and Revert never remove, so CanUndo needs at least two entries.
 * Undo drops the newest entry and returns the one now last; Revert drops all but the baseline and
 * returns it.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Cissca.Win
{
	internal class CisscaUndo
	{
		/// <summary>
		/// Undoで使用する変数
		/// </summary>
		List<UndoDetail> _UndoList = new List<UndoDetail>();

		/// <summary>
		/// Undoで保存している詳細情報数
		/// </summary>
		public int Count
		{
			get
			{
				return this._UndoList.Count;
			}
		}

		/// <summary>
		/// 保存先を生成する
		/// </summary>
		/// <param name="detail">保存する情報</param>
		public void New(UndoDetail detail)
		{
			// Replaces rather than clears the list, so the previous history is discarded and a
			// list reference held elsewhere is not emptied.
			_UndoList = new List<UndoDetail>();
			this.Add(detail);
		}

		/// <summary>
		/// 新しく情報を登録する
		/// </summary>
		/// <param name="detail">保存する情報</param>
		public void Add(UndoDetail detail)
		{
			// The stored entry holds copies made by CopyGroup, so later edits to the caller's
			// lists don't change the history.
			UndoDetail undo = new UndoDetail();

			undo.CeilingData = CopyGroup(detail.CeilingData);
			undo.SurfaceData = CopyGroup(detail.SurfaceData);
			undo.SubwooferData = CopyGroup(detail.SubwooferData);

			int CeilingCount = 0;
			int SurfaceCount = 0;
			int SubwooferCount = 0;
			// Counts the entries already stored per type so the new entry's ModifyCount continues
			// the sequence. For example, two Ceiling entries stored plus a new ceiling change
			// gives ModifyCount 3. Entries removed by Undo no longer count.
			foreach(var data in _UndoList)
			{
				switch(data.SpeakerInfo.SpeakerType)
				{
					case ToolSpeakers.Ceiling:
						CeilingCount = CeilingCount + 1;
						break;
					case ToolSpeakers.Surface:
						SurfaceCount = SurfaceCount + 1;
						break;

					case ToolSpeakers.Subwoofer:
						SubwooferCount = SubwooferCount + 1;
						break;

					default:
						break;
				}
			}

			// Types are checked in order ceiling, surface, then subwoofer. An entry with no
			// detected difference keeps the type None.
			if (_UndoList.Count >= 1)
			{
				// Only the first differing type is recorded, so a snapshot that changes both
				// ceiling and surface speakers is tagged Ceiling alone.
				if(this.IsDiffCeilingSpeaker(_UndoList.Last<UndoDetail>().CeilingData,undo.CeilingData))
				{
					undo.SpeakerInfo.SpeakerType = ToolSpeakers.Ceiling;
					undo.SpeakerInfo.ModifyCount = ++CeilingCount;
					
				}
				else if(this.IsDiffSurfaceSpeaker(_UndoList.Last<UndoDetail>().SurfaceData, undo.SurfaceData))
				{
					undo.SpeakerInfo.SpeakerType = ToolSpeakers.Surface;
					undo.SpeakerInfo.ModifyCount = ++SurfaceCount;

				}
				else if(this.IsDiffSubwooferSpeaker(_UndoList.Last<UndoDetail>().SubwooferData, undo.SubwooferData))
				{
					undo.SpeakerInfo.SpeakerType = ToolSpeakers.Subwoofer;
					undo.SpeakerInfo.ModifyCount = ++SubwooferCount;
				}
				
			}

			_UndoList.Add(undo);
		}
		
		/// <summary>
		/// 最後に保存したスピーカー変更情報を返す
		/// </summary>
		public UndoSpeakerInfo GetUndoSpeakerInfo( )
		{

			UndoSpeakerInfo wSpekerInfo = new UndoSpeakerInfo();
			// A list of zero or one entries holds only the baseline, which never went through a
			// comparison, so a fresh default info is returned instead.
			if(this._UndoList.Count <= 1)
			{
				return wSpekerInfo;
			}

			return this._UndoList.Last<UndoDetail>().SpeakerInfo ;
		}



		/// <summary>
		/// 天吊り情報に差があるか確認
		/// </summary>
		/// <param name="group1">天吊り情報</param>
		/// <param name="group2">天吊り情報</param>
		/// <returns></returns>
		internal bool IsDiffCeilingSpeaker(List<UndoSaveGroup> group1, List<UndoSaveGroup> group2)
		{
			// Groups and speakers are compared by index, so reordering counts as a change. Only
			// global positions are checked for ceiling speakers.
			if (group1.Count != group2.Count)
				return true;

			for (int i = 0; i < group1.Count; i++)
			{
				if (group1[i].SpeakerData.Count != group2[i].SpeakerData.Count)
					return true;

				for (int j = 0; j < group1[i].SpeakerData.Count; j++)
				{
					// Coordinates are compared through their ToString text, so two values that
					// format identically count as equal.
					if (group1[i].SpeakerData[j].GlobalPos.X.ToString() != group2[i].SpeakerData[j].GlobalPos.X.ToString())
						return true;

					if (group1[i].SpeakerData[j].GlobalPos.Y.ToString() != group2[i].SpeakerData[j].GlobalPos.Y.ToString())
						return true;

					if (group1[i].SpeakerData[j].GlobalPos.Z.ToString() != group2[i].SpeakerData[j].GlobalPos.Z.ToString())
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// 床置き情報に差があるか確認
		/// </summary>
		/// <param name="group1">床置き情報</param>
		/// <param name="group2">床置き情報</param>
		/// <returns></returns>
		internal bool IsDiffSurfaceSpeaker(List<UndoSaveGroup> group1, List<UndoSaveGroup> group2)
		{
			if (group1.Count != group2.Count)
				return true;

			for (int i = 0; i < group1.Count; i++)
			{
				if (group1[i].SpeakerData.Count != group2[i].SpeakerData.Count)
					return true;

				for (int j = 0; j < group1[i].SpeakerData.Count; j++)
				{
					if (group1[i].SpeakerData[j].GlobalPos.X.ToString() != group2[i].SpeakerData[j].GlobalPos.X.ToString())
						return true;

					if (group1[i].SpeakerData[j].GlobalPos.Y.ToString() != group2[i].SpeakerData[j].GlobalPos.Y.ToString())
						return true;

					if (group1[i].SpeakerData[j].GlobalPos.Z.ToString() != group2[i].SpeakerData[j].GlobalPos.Z.ToString())
						return true;

					// Unlike the ceiling and subwoofer checks, a surface speaker also counts as
					// changed when its target count or any target position differs.
					if (group1[i].SpeakerData[j].TargetData.Count != group2[i].SpeakerData[j].TargetData.Count)
						return true;

					for (int k = 0; k < group1[i].SpeakerData[j].TargetData.Count; k++)
					{
						if (group1[i].SpeakerData[j].TargetData[k].PostionTargetPos.X.ToString() != group2[i].SpeakerData[j].TargetData[k].PostionTargetPos.X.ToString())
							return true;

						if (group1[i].SpeakerData[j].TargetData[k].PostionTargetPos.Y.ToString() != group2[i].SpeakerData[j].TargetData[k].PostionTargetPos.Y.ToString())
							return true;

						if (group1[i].SpeakerData[j].TargetData[k].PostionTargetPos.Z.ToString() != group2[i].SpeakerData[j].TargetData[k].PostionTargetPos.Z.ToString())
							return true;
					}
				}
			}

			return false;
		}

		/// <summary>
		/// サブウーファー情報に差があるか確認
		/// </summary>
		/// <param name="group1">サブウーハー情報</param>
		/// <param name="group2">サブウーハー情報</param>
		/// <returns></returns>
		internal bool IsDiffSubwooferSpeaker(List<UndoSaveGroup> group1, List<UndoSaveGroup> group2)
		{
			// Same checks as the ceiling comparison: group count, speaker count, then each global
			// position.
			if (group1.Count != group2.Count)
				return true;

			for (int i = 0; i < group1.Count; i++)
			{
				if (group1[i].SpeakerData.Count != group2[i].SpeakerData.Count)
					return true;

				for (int j = 0; j < group1[i].SpeakerData.Count; j++)
				{
					if (group1[i].SpeakerData[j].GlobalPos.X.ToString() != group2[i].SpeakerData[j].GlobalPos.X.ToString())
						return true;

					if (group1[i].SpeakerData[j].GlobalPos.Y.ToString() != group2[i].SpeakerData[j].GlobalPos.Y.ToString())
						return true;

					if (group1[i].SpeakerData[j].GlobalPos.Z.ToString() != group2[i].SpeakerData[j].GlobalPos.Z.ToString())
						return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Undo操作
		/// </summary>
		/// <returns>実際に操作した最後の情報</returns>
		public UndoDetail Undo()
		{
			UndoDetail detail = new UndoDetail();

			if (this.CanUndo())
			{
				// With [A, B, C] this returns B and leaves [A, B], so the returned entry is also
				// the new current state.
				int count = this._UndoList.Count;
				detail = this._UndoList[count - 2];
				this._UndoList.RemoveAt(count - 1);
			}
			else
			{
				// Thrown whenever CanUndo is false, so callers must check CanUndo first.
				throw new Exception();
			}


			return detail;
		}

		public UndoDetail Revert()
		{
			UndoDetail detail = new UndoDetail();

			if (this.CanUndo())
			{
				int count = this._UndoList.Count;
				// With [A, B, C] this returns A and leaves [A]; a single-entry history throws, as
				// Undo does.
				detail = this._UndoList[0];
				this._UndoList.RemoveRange(1, count - 1);
			}
			else
			{
				throw new Exception();
			}

			return detail;
		}

		/// <summary>
		/// Undoの操作が可能か
		/// </summary>
		/// <returns>Undo操作が可能かどうか</returns>
		public bool CanUndo()
		{
			bool result = false;

			// More than one entry is needed because the baseline itself is never undone.
			if (this._UndoList.Count > 1)
			{
				result = true;
			}
			else
			{
				result = false;
			}

			return result;
		}

		/// <summary>
		/// 天井、床、サブウーハーの保存先をコピーする
		/// </summary>
		/// <param name="group">コピー元の配列情報</param>
		/// <returns>コピーした配列情報</returns>
		private List<UndoSaveGroup> CopyGroup(List<UndoSaveGroup> group)
		{
			List<UndoSaveGroup> newGroup = new List<UndoSaveGroup>();

			int groupNum = 0;
			// Builds new group, speaker and target objects in the same order, copying only global
			// positions and each target's PostionTargetPos coordinates. The index counters address
			// the item just added.
			foreach (var cGroup in group)
			{
				newGroup.Add(new UndoSaveGroup()
					);

				int spealerNum = 0;
				foreach (var cSpealer in cGroup.SpeakerData)
				{
					newGroup[groupNum].SpeakerData.Add(new UndoSaveSpeaker());

					newGroup[groupNum].SpeakerData[spealerNum].GlobalPos = new UndoSaveSpeakerPostion();
					newGroup[groupNum].SpeakerData[spealerNum].GlobalPos.X = cSpealer.GlobalPos.X;
					newGroup[groupNum].SpeakerData[spealerNum].GlobalPos.Y = cSpealer.GlobalPos.Y;
					newGroup[groupNum].SpeakerData[spealerNum].GlobalPos.Z = cSpealer.GlobalPos.Z;

					int TargetNum = 0;
					foreach (var cTarget in cSpealer.TargetData)
					{
						newGroup[groupNum].SpeakerData[spealerNum].TargetData.Add(new UndoSaveSpeakerTarget());

						newGroup[groupNum].SpeakerData[spealerNum].TargetData[TargetNum].PostionTargetPos.X = cTarget.PostionTargetPos.X;
						newGroup[groupNum].SpeakerData[spealerNum].TargetData[TargetNum].PostionTargetPos.Y = cTarget.PostionTargetPos.Y;
						newGroup[groupNum].SpeakerData[spealerNum].TargetData[TargetNum].PostionTargetPos.Z = cTarget.PostionTargetPos.Z;
						TargetNum = TargetNum + 1;
					}

					spealerNum = spealerNum + 1;
				}

				groupNum = groupNum + 1;
			}

			return newGroup;
		}
	}
}
