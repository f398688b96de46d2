using System;
using Norritia.Flow;

namespace DeriveNode
{
/// <summary>
/// Makes an edit of a MyNode's Author and Comment undoable. It is made before the new values are
/// set and keeps the old ones; Undo and Redo swap the node's values with the kept ones.
/// </summary>
public class MyTask: Task
{
	MyNode m_node;
	string m_author;
	string m_comment;
	public MyTask(MyNode node)
	{
		m_node = node;
		m_author = node.Author;
		m_comment = node.Comment;
	}
	public override void Undo()
	{
		Swap();
	}
	public override void Redo()
	{
		Swap();
	}
	void Swap()
	{
		string author = m_node.Author;
		string comment = m_node.Comment;
		m_node.Author = m_author;
		m_node.Comment = m_comment;
		m_author = author;
		m_comment = comment;
	}
}
}
