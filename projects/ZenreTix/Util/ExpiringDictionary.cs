using System;
using System.Collections.Generic;
using System.Threading;

namespace ZenreTix.Util
{
	/// <summary>
	/// Implements the IDictionary interface, but automatize the process of expiring
	/// values.  It's optimized for small number of elemens and doesn't use many
	/// resources.
	/// </summary>
	/// <typeparam name="TKey">The data type of the keys of the dictionary</typeparam>
	/// <typeparam name="TValue">The data type of the values of the dictionary</typeparam>
	public class ExpiringDictionary<TKey, TValue> : IDisposable
	{
		/// <summary>
		/// One-shot timer, re-armed by SetTimer to fire when the first entry in _expirationList
		/// expires; Change(-1, -1) stops it.
		/// </summary>
		private System.Threading.Timer _timer;
		private Dictionary<TKey, ExpiringDictionaryItem> _items;
		private TimeSpan _slidingExpiration = TimeSpan.Zero;
		private TimeSpan _absoluteExpiration = TimeSpan.Zero;
		private ReaderWriterLock _lock = new ReaderWriterLock();
		/// <summary>
		/// Entries are moved to the end whenever their expiration time changes, so the head is the
		/// one the timer waits for; this order is what TimerProc relies on to stop at the first
		/// entry that has not expired.
		/// </summary>
		private LinkedList<ExpiringDictionaryItem> _expirationList = new LinkedList<ExpiringDictionaryItem>();

		/// <summary>
		/// Creates an empty ExpiringDictionary using default values.
		/// </summary>
		public ExpiringDictionary()
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>();
			_timer = new System.Threading.Timer(TimerProc);
		}

		/// <summary>
		/// Creates an empty ExpiringDictionary with a specified
		/// sliding expiration.
		/// </summary>
		/// <param name="slidingExpiration">The interval between the time
		/// the value was last accessed and the sliding expiration end time.</param>
		public ExpiringDictionary(TimeSpan slidingExpiration)
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>();
			_timer = new System.Threading.Timer(TimerProc);
			_slidingExpiration = slidingExpiration;
		}

		/// <summary>
		/// Creates an empty ExpiringDictionary with a specified
		/// key comparer.
		/// </summary>
		/// <param name="comparer">The IEqualityComparer implementation to use
		/// when comparing keys, or null to use the default
		/// EqualityComparer for the type of the key.</param>
		public ExpiringDictionary(IEqualityComparer<TKey> comparer)
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>(comparer);
			_timer = new System.Threading.Timer(TimerProc);
		}

		/// <summary>
		/// Creates an empty ExpiringDictionary with a specified key
		/// comparer and sliding value expiration.
		/// </summary>
		/// <param name="comparer">The IEqualityComparer implementation to use
		/// when comparing keys, or null to use the default
		/// EqualityComparer for the type of the key.</param>
		/// <param name="slidingExpiration"></param>
		public ExpiringDictionary(IEqualityComparer<TKey> comparer, TimeSpan slidingExpiration)
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>(comparer);
			_timer = new System.Threading.Timer(TimerProc);
			_slidingExpiration = slidingExpiration;
		}

		/// <summary>
		/// Creates an empty ExpiringDictionary that has the specified
		/// initial capacity.
		/// </summary>
		/// <param name="capacity">The initial number of items that the ExpiringDictionary
		/// can contain</param>
		public ExpiringDictionary( int capacity )
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>( capacity );
			_timer = new System.Threading.Timer( TimerProc );
		}

		/// <summary>
		/// Creates an empty ExpiringDictionary that has the specified
		/// initial capacity with sliding expiration.
		/// </summary>
		/// <param name="capacity">The initial number of items that the ExpiringDictionary
		/// can contain</param>
		/// <param name="slidingExpiration">The interval between the time the last time value
		/// was accessed and the value expiration time.</param>
		public ExpiringDictionary( int capacity, TimeSpan slidingExpiration )
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>( capacity );
			_timer = new System.Threading.Timer( TimerProc );
			_slidingExpiration = slidingExpiration;
		}

		/// <summary>
		/// Creates an empty ExpiringDictionary that has the specified
		/// initial capacity and uses the specified IEqualityComparer.
		/// </summary>
		/// <param name="capacity"></param>
		/// <param name="comparer"></param>
		public ExpiringDictionary( int capacity, IEqualityComparer<TKey> comparer )
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>( capacity, comparer );
			_timer = new System.Threading.Timer( TimerProc );
		}

		/// <summary>
		/// Creates an empty ExpiringDictionary that has the specified
		/// initial capacity, sliding expiration and uses the specified IEqualityComparer.
		/// </summary>
		/// <param name="capacity"></param>
		/// <param name="comparer"></param>
		/// <param name="slidingExpiration"></param>
		public ExpiringDictionary( int capacity, IEqualityComparer<TKey> comparer, TimeSpan slidingExpiration )
		{
			_items = new Dictionary<TKey, ExpiringDictionaryItem>( capacity, comparer );
			_timer = new System.Threading.Timer( TimerProc );
			_slidingExpiration = slidingExpiration;
		}

		/// <summary>
		/// Gets the IEqualityComparer<TKey> that is used to determine equality of keys
		/// for the dictionary.
		/// </summary>
		public IEqualityComparer<TKey> Comparer
		{
			get
			{
				return _items.Comparer;
			}
		}
		
		/// <summary>
		/// Gets the number of key/value pairs contained in the ExpiringDictionary instance.
		/// </summary>
		public int Count
		{
			get
			{
				// Read without the lock and counts entries that have expired but have not yet been
				// removed by the timer.
				return _items.Count;
			}
		}

		/// <summary>
		/// Gets or sets the value associated with the specified key
		/// </summary>
		public TValue this[TKey key]
		{
			get
			{
				// Reading Value calls Touch, which takes the writer lock while the reader lock is
				// held here; ReaderWriterLock needs that upgrade to succeed for a read to
				// complete.
				return _lock.WithReaderLock(() =>
				{
					ExpiringDictionaryItem item;

					if (_items.TryGetValue(key, out item) && !item.HasExpired)
					{
						return item.Value;
					}
					else
					{
						throw new KeyNotFoundException("Key " + key.ToString() + " not found in ExpiringDictionary");
					}
				});
			}
			set
			{
				_lock.WithWriterLock(() =>
				{
					ExpiringDictionaryItem item;

					if (_items.TryGetValue(key, out item))
					{
						// Setting Value resets the creation time, so an overwrite restarts the
						// absolute expiration as well as the sliding one.
						item.Value = value;
					}
					else
					{
						item = new ExpiringDictionaryItem(key, value, this);
						_items.Add(item.KeyValue.Key,item);
					}
				});
			}
		}

		/// <summary>
		/// Gets or sets the sldiing expiration time of the ExpiringDictionary.  This is the
		/// time value will be on the dictionary since the last time accesed to any value.
		/// </summary>
		public TimeSpan SlidingExpiration
		{
			get
			{
				return _slidingExpiration;
			}
			set
			{
				_slidingExpiration = value;
			}
		}

		/// <summary>
		/// Gets or sets the absolute expiration of the ExpiringDictionary.  This is the
		/// time the value will stay on the dictionary since the value was created.
		/// </summary>
		public TimeSpan AbsoluteExpiration
		{
			get
			{
				return _absoluteExpiration;
			}
			set
			{
				_absoluteExpiration = value;
			}
		}

		/// <summary>
		/// Adds an element with the provided key and value to the ExpiringDictionary.
		/// </summary>
		/// <param name="key">The object to use as the key of the element to add.</param>
		/// <param name="value">The object to use as the value of the element to add.</param>
		public void Add(TKey key, TValue value)
		{
			_lock.WithWriterLock(() =>
			{
				ExpiringDictionaryItem item;

				if (_items.TryGetValue(key, out item))
				{
					// An expired entry still in the map is reused in place instead of raising a
					// duplicate-key error.
					if (!item.HasExpired)
						throw new ArgumentException("An element with the same key already exists in the ExpiringDictionary.");

					item.Value = value;
				}
				else
				{
					item = new ExpiringDictionaryItem(key, value, this);
					_items.Add(item.KeyValue.Key,item);
				}
			});
		}

		public void Clear()
		{
			_lock.WithWriterLock(() =>
			{
				// The timer is stopped first so TimerProc cannot run against a half-cleared list.
				_timer.Change(-1, -1);
				_expirationList.Clear();
				_items.Clear();
			});
		}

		public bool ContainsKey(TKey key)
		{
			return _lock.WithReaderLock(() =>
			{
				ExpiringDictionaryItem item;

				return (_items.TryGetValue(key, out item) && !item.HasExpired);
			});
		}
		

		/// <summary>
		/// Removes the value with the specified key from the dictionary.
		/// </summary>
		/// <param name="key">The key of the element to remove.</param>
		/// <returns>true if the element is successfully remove; otherwise false.  This method also returns false if key was not found in the dictionary</returns>
		public bool Remove(TKey key)
		{
			bool retVal = false;
			_lock.WithWriterLock(() =>
			{
				ExpiringDictionaryItem item;

				if(_items.TryGetValue(key, out item))
				{
					// The node is taken out of the expiration list as well, otherwise TimerProc
					// would later remove a key that may have been added again.
					_expirationList.Remove(item.Node);
					retVal = _items.Remove(item.KeyValue.Key);
				}
			});

			return retVal;
		}

		public bool TryGetValue(TKey key, out TValue value)
		{
			TValue outVal = default(TValue);
			bool retVal = false;
			_lock.WithReaderLock(() =>
			{
				ExpiringDictionaryItem item;

				if (_items.TryGetValue(key, out item) && !item.HasExpired)
				{
					outVal = item.Value;
					retVal = true;
				}	
			});
			value = outVal;

			return retVal;
		}

		private void SetTimer()
		{
			_lock.WithReaderLock(() =>
			{
				int timeOut = -1;
				if (_expirationList.Count > 0)
					timeOut = Math.Max((int)_expirationList.First.Value.ExpirationTime.Subtract(DateTime.Now).TotalMilliseconds,1);

				_timer.Change(timeOut, -1);
			});
		}

		private void TimerProc(object state)
		{
			_lock.WithWriterLock(() =>
			{
				// Removes only from the head and stops at the first live entry, relying on the
				// list being in expiration order.
				while(_expirationList.Count > 0 && _expirationList.First.Value.HasExpired)
				{
					_items.Remove(_expirationList.First.Value.KeyValue.Key);
					_expirationList.RemoveFirst();
				}

				SetTimer();
			});
		}

		public void Dispose()
		{
			Clear();
			_timer.Dispose();
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The finalizer only clears and does not dispose the timer.
		/// </summary>
		~ExpiringDictionary()
		{
			Clear();
		}
		/// <summary>
		/// A simple use case wrapper for a dictionary item used in the
		/// ExpiringDictionary.
		/// </summary>
		internal class ExpiringDictionaryItem
		{
			TValue _value;
			DateTime _expirationTime = DateTime.MinValue;
			DateTime _createdTime = DateTime.Now;
			ExpiringDictionary<TKey,TValue> _parent;
			LinkedListNode<ExpiringDictionaryItem> _node;
			readonly KeyValuePair<TKey, ExpiringDictionaryItem> _keyValue;
	
			/// <summary>
			/// Creates a new instance of the ExpiringDictionaryItem class
			/// </summary>
			/// <param name="key">The key of the item</param>
			/// <param name="value">The value of the item</param>
			/// <param name="parent">The parent ExpiringDictionary the item will belong to</param>
			internal ExpiringDictionaryItem(TKey key, TValue value, ExpiringDictionary<TKey,TValue> parent)
			{
				_keyValue = new KeyValuePair<TKey,ExpiringDictionaryItem>(key,this);
				_parent = parent;
				Value = value;
			}
			/// <summary>
			/// Gets or sets the value of the item
			/// </summary>
			internal TValue Value
			{
				get
				{
					Touch();
					return _value;
				}
				set
				{
					_value = value;
					_createdTime = DateTime.Now;
					Touch();
				}
			}

			internal KeyValuePair<TKey, ExpiringDictionaryItem> KeyValue
			{
				get
				{
					return _keyValue;
				}
			}

			/// <summary>
			/// Gets the Node of the item
			/// </summary>
			internal LinkedListNode<ExpiringDictionaryItem> Node
			{
				get
				{
					return _node;
				}
			}

			/// <summary>
			/// Gets whether the item has expired or not
			/// </summary>
			internal bool HasExpired
			{
				get
				{
					return (ExpirationTime <= DateTime.Now);
				}
			}

			/// <summary>
			/// Gets the expiration time of the item
			/// </summary>
			internal DateTime ExpirationTime
			{
				get
				{
					return _expirationTime;
				}
			}

			/// <summary>
			/// Helper method when setting or accesing the sliding, absolute, and creation
			/// time of the item
			/// </summary>
			private void Touch()
			{
				DateTime wasTime = _expirationTime;
				// A zero TimeSpan means that kind of expiration is off; the earlier of the two
				// times wins. E.g. absolute 10 min from creation and sliding 2 min from now gives
				// now+2 min until the item is 8 minutes old, after which the absolute time
				// applies.
				DateTime absTime = (_parent.AbsoluteExpiration == TimeSpan.Zero ? DateTime.MaxValue : _createdTime.Add(_parent.AbsoluteExpiration));
				DateTime slideTime = (_parent.SlidingExpiration == TimeSpan.Zero ? DateTime.MaxValue : DateTime.Now.Add(_parent.SlidingExpiration));
				_expirationTime = (absTime < slideTime ? absTime : slideTime);

				// First touch, from the constructor, links the item into the expiration list and
				// re-arms the timer.
				if (_node == null ) 
				{
					_parent._lock.WithWriterLock(() =>
					{
						_node = new LinkedListNode<ExpiringDictionaryItem>(this);
						_parent._expirationList.AddLast(_node);
						_parent.SetTimer();
					});
				}
				else if (wasTime != _expirationTime)
				{
					_parent._lock.WithWriterLock(() =>
					{
						// Moving the node to the end keeps the list in order only while each new
						// time is later than those before it.
						_parent._expirationList.Remove(_node);
						_parent._expirationList.AddLast(_node);
						_parent.SetTimer();
					});
				}
			}
		}
	}
}
