/*
 * Shared building blocks for server calls: SignModel carries Timestamp and Sign and is the base of
 * every request in Requests.cs, PageModel adds a page number, and the generic request types add
 * one or two free values. Results come back as ResultBase with a success flag, code and message,
 * ResultBase<T> adds a payload, and PageData<T> holds one page of items with a has-more flag.
 * ExtensionAttribute attaches extra strings to enum fields.
 */
using System;
using System.Collections.Generic;

namespace Cynovio.YanZhi.AppModel
{
    /// <summary>
    /// 枚举成员的附加文字：第二种说法，或说法加图片地址
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class ExtensionAttribute : Attribute
    {
        /// <summary>
        /// With no arguments Values is an empty array; passing an explicit null array leaves Values
        /// null.
        /// </summary>
        public ExtensionAttribute(params string[] values) { Values = values; }
        public string[] Values { get; }
    }

    /// <summary>
    /// 接口返回结果
    /// </summary>
    public class ResultBase
    {
        public bool Success { get; set; }
        public ResultCode Code { get; set; }
        public string Message { get; set; }
    }

    public class ResultBase<T> : ResultBase
    {
        /// <summary>
        /// Obj stays default(T), null for reference types, unless it is set.
        /// </summary>
        public T Obj { get; set; }
    }

    /// <summary>
    /// 分页数据
    /// </summary>
    public class PageData<T>
    {
        /// <summary>
        /// Data is null until assigned; HasMore defaults to false.
        /// </summary>
        public List<T> Data { get; set; }
        public bool HasMore { get; set; }
    }

    /// <summary>
    /// 请求签名；所有请求都继承它
    /// </summary>
    public class SignModel
    {
        /// <summary>
        /// Both are plain properties: nothing here fills them in or checks them.
        /// </summary>
        public long Timestamp { get; set; }
        public string Sign { get; set; }
    }

    /// <summary>
    /// 分页请求，Page 从 1 开始
    /// </summary>
    public class PageModel : SignModel
    {
        /// <summary>
        /// An unset Page is 0, which lies below the first page.
        /// </summary>
        public int Page { get; set; }
    }

    /// <summary>
    /// Adds two free values of any type to a paged request.
    /// </summary>
    public class PageModel<T1, T2> : PageModel
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
    }

    /// <summary>
    /// ID is default(T) until set, for example 0 for a numeric T.
    /// </summary>
    public class IdRequest<T> : SignModel
    {
        public T ID { get; set; }
    }

    /// <summary>
    /// Unlike IdRequest&lt;T&gt;, this variant has no ID property, only Item1 and Item2.
    /// </summary>
    public class IdRequest<T1, T2> : SignModel
    {
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
    }

    public class TupleModel<T1, T2>
    {
        /// <summary>
        /// The constructor fills every item, but the setters stay public, so items can change
        /// afterwards, unlike System.Tuple.
        /// </summary>
        public TupleModel(T1 item1, T2 item2) { Item1 = item1; Item2 = item2; }
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
    }

    public class TupleModel<T1, T2, T3>
    {
        public TupleModel(T1 item1, T2 item2, T3 item3) { Item1 = item1; Item2 = item2; Item3 = item3; }
        public T1 Item1 { get; set; }
        public T2 Item2 { get; set; }
        public T3 Item3 { get; set; }
    }
}
