/*
 * Callback signatures: JNI env, this handle, optional handle argument, handle result.
 */
using System;

delegate IntPtr
_JniMarshal_PP_L (IntPtr jnienv, IntPtr klass);

delegate IntPtr
_JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
