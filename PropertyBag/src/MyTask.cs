using System;
using Norritia.Flow;

namespace PropertyBag {
    /// <summary>
    /// Makes an edit of a node's Author and Comment properties undoable. It is made before the new
    /// values are set and keeps the old ones; Undo and Redo swap the node's values with the kept
    /// ones.
    /// </summary>
    public class MyTask : Task {
        private Node m_node;
        private object m_author;
        private object m_comment;

        public MyTask(Node node) {
            m_node = node;
            m_author = node.Properties["Author"].Value;
            m_comment = node.Properties["Comment"].Value;
        }

        public override void Undo() {
            Swap();
        }

        public override void Redo() {
            Swap();
        }

        private void Swap() {
            object author = m_node.Properties["Author"].Value;
            object comment = m_node.Properties["Comment"].Value;
            m_node.Properties["Author"].Value = m_author;
            m_node.Properties["Comment"].Value = m_comment;
            m_author = author;
            m_comment = comment;
        }
    }
}
