// Stand-in for the Kotlin standard library binding's Function0 (a lazy value, e.g. a log
// message): a Java-side Function0 reaches C# through the bridge's interface invoker.
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Jvm.Functions
{
    [Register("kotlin/jvm/functions/Function0")]
    public interface IFunction0 : IJavaObject, IJavaPeerable
    {
        [Register("invoke", "()Ljava/lang/Object;", "")]
        Java.Lang.Object Invoke();
    }
}
