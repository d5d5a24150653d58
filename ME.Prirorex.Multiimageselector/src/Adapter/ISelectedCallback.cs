/*
 * Declares the C# side of a Java callback interface, so managed code can implement it or call a
 * Java implementation through it. Each Register attribute pairs a member with its Java name and
 * JNI signature, and names the invoker handler that connects the two sides.
 */
using System;
using Android.Runtime;
using System.Collections.Generic;
using Java.IO;

namespace ME.Prirorex.Multi_image_selector.Adapter
{
    /// <summary>
    /// The third argument names the invoker class that wraps a Java object implementing this
    /// interface.
    /// </summary>
    [Register("me/prirorex/multi_image_selector/adapter/SelectedCallback", "", "ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallbackInvoker")]
    public interface ISelectedCallback : IJavaObject, IDisposable
    {
        [Register("onShootClick", "()V", "GetOnShootClickHandler:ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallbackInvoker, MultiImageSelector")]
        void OnShootClick();

        [Register("onImageSelected", "(Ljava/lang/String;)V", "GetOnImageSelected_Ljava_lang_String_Handler:ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallbackInvoker, MultiImageSelector")]
        void OnImageSelected(string p0);

        [Register("onImageUnselected", "(Ljava/lang/String;)V", "GetOnImageUnselected_Ljava_lang_String_Handler:ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallbackInvoker, MultiImageSelector")]
        void OnImageUnselected(string p0);

        [Register("onSingleImageSelected", "(Ljava/lang/String;)V", "GetOnSingleImageSelected_Ljava_lang_String_Handler:ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallbackInvoker, MultiImageSelector")]
        void OnSingleImageSelected(string p0);

        /// <summary>
        /// The JNI signature takes a java.util.ArrayList, which is exposed here as an IList of
        /// strings.
        /// </summary>
        [Register("setNewSelected", "(Ljava/util/ArrayList;)V", "GetSetNewSelected_Ljava_util_ArrayList_Handler:ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallbackInvoker, MultiImageSelector")]
        void SetNewSelected(IList<string> p0);

        /// <summary>
        /// File resolves to Java.IO.File through the using directives, matching java/io/File in the
        /// JNI signature.
        /// </summary>
        [Register("onCameraShot", "(Ljava/io/File;)V", "GetOnCameraShot_Ljava_io_File_Handler:ME.Prirorex.Multi_image_selector.Adapter.ISelectedCallbackInvoker, MultiImageSelector")]
        void OnCameraShot(File p0);
    }
}
