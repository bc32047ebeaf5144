/*
 * Holds an id and name pair whose display text and sort order come from the name alone.
 */
#pragma warning disable 1591

namespace LorvoNo.DataDirector.Core
{
    using System;

    public class NodeDef : IComparable
    {
        private int _id;
        private string _name;

        public NodeDef()
        {
            this._id = 0;
            this._name = string.Empty;
        }

        public NodeDef(int id, string name)
        {
            this._id = 0;
            this._name = string.Empty;
            this._id = id;
            this._name = name;
        }

        public override string ToString()
        {
            return this.name;
        }

        /// <summary>
        /// Compares against the other object's ToString, so two nodes with the same name compare
        /// equal whatever their ids.
        /// </summary>
        public int CompareTo(object obj)
        {
            return this.ToString().CompareTo(obj.ToString());
        }

        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }

        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this._name = value;
            }
        }
    }
}
