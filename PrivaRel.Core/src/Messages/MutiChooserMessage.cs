/*
 * Messenger messages carrying a list of MenuModel; the two subclasses add no data and exist only
 * so subscribers can listen for one kind of choice.
 */
using PrivaRel.Core.Models;
using Cynovio.YanZhi.AppModel;
using System.Collections.Generic;


namespace PrivaRel.Core.Messages
{
    public class MutiChooserMessage : MvvmCross.Plugins.Messenger.MvxMessage
    {
        public MutiChooserMessage(object sender, List<MenuModel> data)
            : base(sender)
        {
            Data = data;
        }

        /// <summary>
        /// Exposed as IList although the constructor takes a List; the same instance is kept.
        /// </summary>
        public IList<MenuModel> Data { get; private set; }
    }

    public class StyleMutiChooserMessage : MutiChooserMessage
    {
        public StyleMutiChooserMessage(object sender, List<MenuModel> data) : base(sender, data) { }
    }

    public class CooperationItemMutiChooserMessage : MutiChooserMessage
    {
        public CooperationItemMutiChooserMessage(object sender, List<MenuModel> data) : base(sender, data) { }
    }
}
