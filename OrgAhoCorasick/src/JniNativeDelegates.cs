using System;

/// <summary>
/// JNI callback shape: no Java arguments, one returned reference.
/// </summary>
delegate IntPtr
_JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

/// <summary>
/// Same shape with one reference argument.
/// </summary>
delegate IntPtr
_JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);

/// <summary>
/// Two reference arguments, one returned reference.
/// </summary>
delegate IntPtr
_JniMarshal_PPLL_L (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

/// <summary>
/// One, two or three reference arguments, no return value.
/// </summary>
delegate void
_JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);

delegate void
_JniMarshal_PPLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1);

delegate void
_JniMarshal_PPLLL_V (IntPtr jnienv, IntPtr klass, IntPtr p0, IntPtr p1, IntPtr p2);

/// <summary>
/// Java int return, with no argument or one reference argument.
/// </summary>
delegate int
_JniMarshal_PP_I (IntPtr jnienv, IntPtr klass);

delegate int
_JniMarshal_PPL_I (IntPtr jnienv, IntPtr klass, IntPtr p0);

/// <summary>
/// Java boolean return, with no argument or one reference argument.
/// </summary>
delegate bool
_JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);

delegate bool
_JniMarshal_PPL_Z (IntPtr jnienv, IntPtr klass, IntPtr p0);
