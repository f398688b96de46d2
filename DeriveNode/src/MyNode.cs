using System;
using Norritia.Flow;

namespace DeriveNode
{
/// <summary>
/// A node that carries an author and a comment. DeriveNode saves them as the extra elements
/// Author and Comment of a node tagged "MyNode", and reads them back.
/// </summary>
public class MyNode: Node
{
	string m_author;
	string m_comment;
	public MyNode(Node defProp, string author, string comment) : base(defProp)
	{
		m_author = author;
		m_comment = comment;
	}
	public string Author
	{
		get
		{
			return m_author;
		}
		set
		{
			m_author = value;
		}
	}
	public string Comment
	{
		get
		{
			return m_comment;
		}
		set
		{
			m_comment = value;
		}
	}
}
}
