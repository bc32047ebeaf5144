using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace LorvoNo.Common.GUI.My {
    [EditorBrowsable(EditorBrowsableState.Never)]
    [GeneratedCode("MyTemplate", "10.0.0.0")]
    class MyApplication:ApplicationBase {
        public MyApplication() {
        }
    }
}
