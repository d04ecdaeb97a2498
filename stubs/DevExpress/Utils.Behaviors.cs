// Stand-in for DevExpress.Utils.Behaviors (DevExpress WinForms suite): the behaviour manager
// component the designers create; it holds no behaviour the program relies on.
using System.ComponentModel;

namespace DevExpress.Utils.Behaviors
{
    public class BehaviorManager : Component, ISupportInitialize
    {
        public BehaviorManager() { }
        public BehaviorManager(IContainer container) { if (container != null) container.Add(this); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
