/*
 * Contract for an item painted in a process drawing. An item carries an ID, image, location, font,
 * name, type and status, and refers to start and stop points by string ID. It also holds node user
 * lists, conditions and a minimum reply count. Callers can test the item against a Point and ask
 * it to draw itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
namespace BrameTo.Manage.ProcessDraw
{
    public interface IPaintItem
    {
        String ItemID
        {
            set;
            get;
        }
        Image ItemImage
        {
            set;
            get;
        }
        Point ItemLocate
        {
            set;
            get;
        }
        String StartPointID
        {
            set;
            get;
        }//决策小点
        String StopPointID
        {
            set;
            get;
        }
        String ItemName
        {
            get;
            set;
        }
        ItemStatus ItemStatus
        {
            get;
            set;
        }
        List<NodeUserList> userlist
        {
            get;
            set;
        }
        List<NodeUserList> userMaillist
        {
            get;
            set;
        }
        List<NodeUserList> userlistTZ
        {
            get;
            set;
        }
        Font ItemFont
        {
            get;
            set;
        }
        int ItemType
        {
            get;
            set;
        }

        /// <summary>
        /// The interface fixes no tolerance or coordinate space for this point test; each
        /// implementation decides.
        /// </summary>
        bool pointLine(Point point);

        string NodePage//指定节点页面
        {
            get;
            set;
        }

        int sponsor //'允许发起人在工作线设定为自动发起(0.不需要允许发起人选择审核人，1.需要允许发起人选择审核人，2.会签节点不需要选择人员，3.并行节点需要客户端手动选择)
        {
            get;
            set;
        }

        int appoint //审核人是否允许修改（0.不允许修改，1允许修改）
        {
            get;
            set;
        }
        List<ConditionList> Condition
        {
            get;
            set;
        }
        int MinReplies
        {
            get;
            set;
        }
        /// <summary>
        /// The caller supplies both the Graphics and the Pen, so one pen can be shared across items
        /// in a single paint pass.
        /// </summary>
        void DrawSelf(Graphics grp,Pen pen);
    }
    /// <summary>
    /// Each member is a distinct bit, so statuses combine with bitwise OR; Finished | Pointed gives
    /// 0x9, and HasFlag tests one bit.
    /// </summary>
    [Flags]
    public enum ItemStatus
    {
        Finished = 0x1,
        Actived = 0x2,
        Watting = 0x4,
        Pointed = 0x8,
    }
}
