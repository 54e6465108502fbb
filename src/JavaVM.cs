/*
 * Exposes five native functions from the library named jni as static methods, each returning an
 * int, with no managed logic around them.
 */
using System.Runtime.InteropServices;

public class JavaVM
{
    [DllImport("jni")]
    public static extern int DestroyJavaVM();

    [DllImport("jni")]
    public static extern int AttachCurrentThread();

    [DllImport("jni")]
    public static extern int DetachCurrentThread();

    [DllImport("jni")]
    public static extern int GetEnv(int version);

    [DllImport("jni")]
    public static extern int AttachCurrentThreadAsDaemon();
}
