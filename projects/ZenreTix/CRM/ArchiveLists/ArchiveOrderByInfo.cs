/*
 * Describes one sort key for an archive list: a column name plus an OrderBySortType direction,
 * serializable both as a data contract and with the binary formatter. Instances come from the
 * constructors or from FromDelimitedString, and ToNameArray reduces a set of them back to just
 * their names.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

using ZenreTix.Data;

namespace ZenreTix.CRM.ArchiveLists
{
    [DataContract]
    [Serializable]
    public class ArchiveOrderByInfo
    {
        private string _name;
        private OrderBySortType _direction;

        [DataMember] public string Name { get { return _name; } set { _name = value; } }
        [DataMember] public OrderBySortType Direction { get { return _direction; } set { _direction = value; } }

        #region constructors
        public ArchiveOrderByInfo()
        {
        }

        public ArchiveOrderByInfo(string name)
        {
            _name = name;
        }

        public ArchiveOrderByInfo(string name, OrderBySortType direction)
        {
            _name = name;
            _direction = direction;
        }
        #endregion

        #region methods
        /// <summary>
        /// Yields the name, a colon and the direction's enum name; a direction that was never set
        /// prints as the enum's zero value.
        /// </summary>
        public override string ToString()
        {
            return _name + ": " + _direction.ToString();
        }

        public string ToString(string prefix)
        {
            return prefix + ToString();
        }

        public static string[] ToNameArray(params ArchiveOrderByInfo[] orderByInfos)
        {
            string[] x = new string[orderByInfos.Length];
            for (int i = 0; i < orderByInfos.Length; i++)
            {
                x[i] = orderByInfos[i].Name;
            }
            return x;
        }

        /// <summary>
        /// Expects pairs split by ';' with the name and direction split by ','; "a,X;b,Y" gives two
        /// entries when X and Y are member names. A pair with no comma throws on input[1], so an
        /// empty string also fails, and Enum.Parse throws on an unknown direction name.
        /// </summary>
        public static ArchiveOrderByInfo[] FromDelimitedString(string s)
        {
            return s
                .Split(';')
                .Select(input => input.Split(','))
                .Select(input => new ArchiveOrderByInfo(input[0], (OrderBySortType)Enum.Parse(typeof(OrderBySortType), input[1])))
                .ToArray();
        }
        #endregion
    }
}
