// Small working replacement of the diagram control that can't be had: undo and redo. Every change
// made through the API is a task; the tasks of one change, or of BeginAction..EndAction, form one
// action with its code.
using System.Collections.Generic;

namespace Norritia.Flow
{
	/// <summary>An undoable change. A program's own task is made before its change is applied and
	/// handed to AddFlow.SubmitTask; Undo and Redo then swap the states.</summary>
	public abstract class Task
	{
		public abstract void Undo();
		public abstract void Redo();
	}

	/// <summary>A change of the diagram made through the API: how to undo it and how to redo it.</summary>
	internal sealed class Step : Task
	{
		readonly System.Action undo, redo;
		internal Step(System.Action undo, System.Action redo) { this.undo = undo; this.redo = redo; }
		public override void Undo() { undo(); }
		public override void Redo() { redo(); }
	}

	/// <summary>One entry of the history: what one Undo or Redo replays.</summary>
	internal sealed class UndoAction
	{
		internal readonly Action Code;
		internal readonly List<Task> Tasks = new List<Task>();
		internal UndoAction(Action code) { Code = code; }
	}

	public partial class AddFlow
	{
		readonly List<UndoAction> undoList = new List<UndoAction>(), redoList = new List<UndoAction>();
		UndoAction current;
		int depth;
		bool reopened, replaying, changed;

		/// <summary>Whether changes are recorded for undo.</summary>
		public bool CanUndoRedo { get; set; }
		/// <summary>While set, changes are neither recorded nor mark the diagram as changed.</summary>
		public bool SkipUndo { get; set; }
		public bool IsChanged { get { return changed; } }
		public bool CanUndo { get { return undoList.Count > 0; } }
		public bool CanRedo { get { return redoList.Count > 0; } }
		public Action UndoCode { get { return undoList.Count > 0 ? undoList[undoList.Count - 1].Code : 0; } }
		public Action RedoCode { get { return redoList.Count > 0 ? redoList[redoList.Count - 1].Code : 0; } }

		public void SetChangedFlag(bool value) { changed = value; }

		/// <summary>Starts an action: the changes up to the matching EndAction are undone as one.</summary>
		public void BeginAction(int code) { BeginAction((Action)code); }

		internal void BeginAction(Action code)
		{
			if (depth++ == 0) { current = new UndoAction(code); reopened = false; }
		}

		/// <summary>Like BeginAction, but the changes up to EndAction join the last action.</summary>
		public void AddToLastAction()
		{
			if (depth > 0 || undoList.Count == 0) { BeginAction(Action.node_props); return; }
			depth++;
			current = undoList[undoList.Count - 1];
			reopened = true;
		}

		public void EndAction()
		{
			if (depth == 0 || --depth > 0) return;
			if (!reopened && current.Tasks.Count > 0) undoList.Add(current);
			current = null;
		}

		/// <summary>Records a program's own task, made before its change, as one action.</summary>
		public void SubmitTask(Task task) { Record(Action.node_props, task); }

		internal void Record(Action code, System.Action undo, System.Action redo)
		{
			Record(code, new Step(undo, redo));
		}

		void Record(Action code, Task task)
		{
			if (replaying || SkipUndo) return;
			changed = true;
			if (!CanUndoRedo) return;
			redoList.Clear();
			if (current != null) { current.Tasks.Add(task); return; }
			UndoAction action = new UndoAction(code);
			action.Tasks.Add(task);
			undoList.Add(action);
		}

		public void Undo() { Replay(undoList, redoList, true); }
		public void Redo() { Replay(redoList, undoList, false); }

		void Replay(List<UndoAction> from, List<UndoAction> to, bool undo)
		{
			if (from.Count == 0) return;
			UndoAction action = from[from.Count - 1];
			from.RemoveAt(from.Count - 1);
			replaying = true;
			try
			{
				if (undo) for (int i = action.Tasks.Count - 1; i >= 0; i--) action.Tasks[i].Undo();
				else foreach (Task t in action.Tasks) t.Redo();
			}
			finally { replaying = false; }
			to.Add(action);
			changed = true;
			Invalidate();
		}

		/// <summary>Empties the undo and redo history.</summary>
		public void ResetUndoRedo()
		{
			undoList.Clear();
			redoList.Clear();
		}
	}
}
