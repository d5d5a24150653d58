/*
 * Defines the tap actions in a share sheet: each option supplies an icon character, title and
 * color hex, plus a command that calls the handler given at construction. QQ, Qzone, Sina,
 * WechatSession and WechatTimeline also report a SharePlatformType name as Tag, which a handler
 * can read from the option it receives. SMS, copy link, report and delete leave Tag null; the SMS
 * option carries its own handler that sends a text through IAppService.
 */
using PrivaRel.Core.Services;
using MvvmCross.Core.ViewModels;
using MvvmCross.Platform;
using System;

namespace PrivaRel.Core.Models.Share
{
    /// <summary>
    /// Subclasses supply Icon, Title and Color as fixed values; Icon returns a single-character
    /// string.
    /// </summary>
    public abstract class ShareOption
    {
        public abstract string Icon { get; }
        public abstract string Title { get; }
        public abstract string Color { get; }

        /// <summary>
        /// Receives the tapped option itself, so one handler can serve several options and branch
        /// on Tag or type.
        /// </summary>
        public Action<ShareOption> OnTap { get; set; }

        /// <summary>
        /// Built once in the constructor and never replaced; views bind to it.
        /// </summary>
        public MvxCommand TapCommand { get; private set; }

        public ShareOption(Action<ShareOption> onTap = null)
        {
            this.OnTap = onTap;
            // The lambda reads OnTap when it runs, not when it is created, so assigning OnTap
            // later changes the handler, and a null OnTap makes a tap do nothing.
            this.TapCommand = new MvxCommand(() =>
            {
                if (OnTap != null)
                {
                    OnTap(this);
                }
            });
        }


        /// <summary>
        /// Null by default; only the five platform options override it.
        /// </summary>
        public virtual string Tag
        {
            get
            {
                return null;
            }
        }
    }


    public class QQShareOption : ShareOption
    {
        public QQShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }

        public override string Icon
        {
            get { return "\uE63D"; }
        }

        public override string Title
        {
            get { return "QQ"; }
        }

        public override string Color
        {
            get { return "#37A8EA"; }
        }

        public override string Tag
        {
            get
            {
                // Enum ToString gives the member name, here "QQ", which a handler can compare or
                // parse back to SharePlatformType.
                return SharePlatformType.QQ.ToString();
            }
        }
    }

    public class QzoneShareOption : ShareOption
    {
        public QzoneShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }
        public override string Icon
        {
            get { return "\uE62E"; }
        }

        public override string Title
        {
            get { return "QQ空间"; }
        }

        public override string Color
        {
            get { return "#E9BA38"; }
        }
        public override string Tag
        {
            get
            {
                // Yields "Qzone", letting a shared handler tell this option apart from QQ.
                return SharePlatformType.Qzone.ToString();
            }
        }
    }

    public class SinaShareOption : ShareOption
    {
        public SinaShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }

        public override string Icon
        {
            get { return "\uE633"; }
        }

        public override string Title
        {
            get { return "新浪微博"; }
        }

        public override string Color
        {
            get { return "#FD686A"; }
        }
        public override string Tag
        {
            get
            {
                // Yields "Sina" for a shared handler.
                return SharePlatformType.Sina.ToString();
            }
        }
    }

    public class WechatSessionShareOption : ShareOption
    {
        public WechatSessionShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }
        public override string Icon
        {
            get { return "\uE632"; }
        }

        public override string Title
        {
            get { return "微信好友"; }
        }

        public override string Color
        {
            get { return "#32C86E"; }
        }

        public override string Tag
        {
            get
            {
                // Yields "WechatSession", which separates direct chats from the timeline option.
                return SharePlatformType.WechatSession.ToString();
            }
        }
    }


    public class WechatTimelineShareOption : ShareOption
    {
        public WechatTimelineShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }

        public override string Icon
        {
            get { return "\uE627"; }
        }

        public override string Title
        {
            get { return "朋友圈"; }
        }

        public override string Color
        {
            get { return "#83C120"; }
        }

        public override string Tag
        {
            get
            {
                // Yields "WechatTimeline" for a shared handler.
                return SharePlatformType.WechatTimeline.ToString();
            }
        }
    }

    public class SmsShareOption : ShareOption
    {
        /// <summary>
        /// Takes message text instead of a handler; the base gets a lambda that captures sms and
        /// ignores the option passed in.
        /// </summary>
        public SmsShareOption(string sms) :
            base((option) =>
            {
                // Resolved at tap time, so IAppService only needs to be registered before the
                // first tap.
                var app = Mvx.Resolve<IAppService>();
                // The first argument is passed as empty and the captured text as the message.
                app.SendSms("", sms);
            })
        {
        }
        /// <summary>
        /// Uses the same icon character and color as CopyUrlShareOption.
        /// </summary>
        public override string Icon
        {
            get { return "\uE63C"; }
        }

        public override string Title
        {
            get { return "短信"; }
        }

        public override string Color
        {
            get { return "#83B0C5"; }
        }
    }

    /// <summary>
    /// Tag stays null, so a shared handler must recognize this option by its type.
    /// </summary>
    public class CopyUrlShareOption : ShareOption
    {
        public CopyUrlShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }
        public override string Icon
        {
            get { return "\uE63C"; }
        }

        public override string Title
        {
            get { return "复制链接"; }
        }

        public override string Color
        {
            get { return "#83B0C5"; }
        }
    }

    /// <summary>
    /// Tag stays null, so a handler must check the type to recognize a report tap.
    /// </summary>
    public class ReportShareOption : ShareOption
    {
        public ReportShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }

        public override string Icon
        {
            get { return "\uE668"; }
        }

        public override string Title
        {
            get { return "举报"; }
        }

        public override string Color
        {
            get { return "#EFA25A"; }
        }
    }

    /// <summary>
    /// Tag stays null, so a handler must check the type to recognize a delete tap.
    /// </summary>
    public class DeleteShareOption : ShareOption
    {
        public DeleteShareOption(Action<ShareOption> onTap)
            : base(onTap)
        {
        }

        public override string Icon
        {
            get { return "\uE671"; }
        }

        public override string Title
        {
            get { return "删除"; }
        }

        public override string Color
        {
            get { return "#C6C6C6"; }
        }
    }
}
