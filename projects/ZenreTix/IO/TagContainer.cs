using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
#if DEBUG
using ZenreTix.Diagnostics;
#endif

namespace ZenreTix.IO
{
    /// <summary>
    /// Base class for containers of tags that guide the mail merge process
    /// </summary>
	public abstract class TagContainer
	{
		/// <summary>
		/// Mapping of Type instances to tag-name -> tag-attribute dictionaries cache.
		/// (Used when getting the tag attributes of supplied instances..)
		/// </summary>
		static readonly Dictionary<Type, Dictionary<string, PropertyInfo>> _instanceTypeTags =
            new Dictionary<Type, Dictionary<string, PropertyInfo>>();

        /// <summary>
		/// Mapping of Type instances to tag-name -> tag-attribute dictionaries cache
		/// for methods on the tag containers.
		/// (Used when getting the tag attributes of supplied instances..)
		/// </summary>
		static readonly Dictionary<Type, Dictionary<string, MethodInfo>> _instanceTypeMethodTags =
            new Dictionary<Type, Dictionary<string, MethodInfo>>();

        /// <summary>
        /// User provided context tags
        /// </summary>
        private readonly Dictionary<string, string> _customTags = new Dictionary<string, string>();

        /// <summary>
        /// user provided data values
        /// </summary>
        private readonly List<object> _data = new List<object>();

        /// <summary>
        /// has anything been initialized
        /// </summary>
        protected bool _bInitiated = false;

        /// <summary>
        /// Constructor
        /// Setup all different tags before creating cache of tag values.
        /// </summary>
		protected TagContainer()
		{
            lock (_instanceTypeTags)
            {
                // Has type been cached?
                if (!_instanceTypeTags.ContainsKey(GetType()))
                {
                    ParseTags();        // Property tags
                    ParseMethodTags();  // Method tags
                }
            }
        }

        /// <summary>
        /// Adds custom data objects for adding support for new tag types
        /// </summary>
        /// <param name="data">data object</param>
		public virtual void AddData(params object[] data)
		{
			_bInitiated = false;
			_data.AddRange(data);
        }

        /// <summary>
        /// Override the culture - fallback to the CurrentUICulture from the running thread (just for resiliency)
        /// </summary>
        public string CurrentUiCulture { get; set; }

        /// <summary>
        /// Returns the added data
        /// </summary>
        public virtual object[] GetData()
		{
			return _data.ToArray();
		}

		/// <summary>
		/// Clears added data
		/// </summary>
		public void ClearData()
		{
			_data.Clear();
        }

        /// <summary>
        /// Gets the value associated with the specified tag. Applicable tag types
        /// are attributes of type TemplateTagAttribute on the derived type's 
        /// public instance property's getters. The option to override this 
        /// function is there to provide it's subclasses to handle any special
        /// tags that do not IsLegal and/or need special handling in general..
        /// </summary>
        /// <param name="tag">the tag</param>
        public virtual async Task<string> GetValueAsync(string tag, CancellationToken cancellationToken = default)
        {
            string tagValue = string.Empty;

            // Is the tag a property tag of this instance type?
            if (_instanceTypeTags[GetType()].TryGetValue(tag.ToLowerInvariant(), out PropertyInfo prop))
            {
                object value = prop.GetGetMethod().Invoke(this, null);
                if (value != null)
                { 
                    if ("double" == value.GetType().Name.ToLower())
                    {
                        var d = Convert.ToDouble(value.ToString());
                        tagValue = d.ToString("N");
                    }
                    else
                    {
                        tagValue = value.ToString();
                    }
                }
            }

            if (_instanceTypeMethodTags[GetType()].TryGetValue(tag.ToLowerInvariant(), out MethodInfo method))
            {
                ParameterInfo[] mParams = method.GetParameters();
                object[] args = Array.Empty<object>();
                if (mParams.Length > 0)
                {
                    if (mParams.Length == 1 && mParams[0].ParameterType == typeof(CancellationToken))
                    {
                        args = new object[] { cancellationToken };
                    }
                    else
                    {
                        throw new InvalidOperationException("Tag methods must have zero parameters or one parameter of type CancellationToken.");
                    }
                }
                object value = method.Invoke(this, args);
                if (value != null)
                {
                    if (method.ReturnType == typeof(Task<string>))
                    {
                        var r = (Task<string>)value;
                        tagValue = await r;
                    }
                    else if (method.ReturnType == typeof(Task<int>))
                    {
                        var r = (Task<int>)value;
                        tagValue = (await r).ToString();
                    }
                    else if (method.ReturnType == typeof(Task<double>))
                    {
                        var r = (Task<double>)value;
                        tagValue = (await r).ToString("N");
                    }
                    else if (method.ReturnType == typeof(Task<bool>))
                    {
                        var r = (Task<bool>)value;
                        tagValue = (await r).ToString();
                    }
                    else if (method.ReturnType.BaseType == typeof(Task) && method.ReturnType.IsGenericType)
                    {
                        var r = (Task)value;
                        await r;
                        dynamic d = r;
                        tagValue = d.Result.ToString();
                    }
                    else
                    {
                        tagValue = value.ToString();
                    }
                }
            }

            // custom tags have higher precedence than defined tags
            if (_customTags.ContainsKey(tag.ToLowerInvariant()))
            {
                string val = _customTags[tag.ToLowerInvariant()];
                if (val != null)
                {
                    tagValue = val;
                }
            }

            return tagValue;
        }
		
		/// <summary>
		/// Returns the tags defined
		/// </summary>
		public string[] GetTags()
        {
            List<string> tags = new List<string>();

            Dictionary<string, PropertyInfo> attributes = _instanceTypeTags[GetType()];
            Dictionary<string, MethodInfo> methods = _instanceTypeMethodTags[GetType()];

            tags.AddRange(attributes.Keys);
            tags.AddRange(methods.Keys);
            tags.AddRange(_customTags.Keys);

            return tags.ToArray();
        }

		/// <summary>
		/// Set value for tag.
		/// </summary>
		/// <param name="tag">Tag name</param>
		/// <param name="value">Tag value</param>
		public void SetValue(string tag, string value)
		{
			_customTags[tag.ToLowerInvariant()] = value;
		}

		/// <summary>
		/// Get value for tag, for the callers that are not async.
		/// </summary>
		/// <param name="tag">Tag name</param>
		public string GetValue(string tag)
		{
			return GetValueAsync(tag).GetAwaiter().GetResult();
		}

		/// <summary>
		/// Removes user defined tag value.
		/// </summary>
		/// <param name="tag">Tag name</param>
		public void RemoveCustomValue(string tag)
		{
			if (_customTags.ContainsKey(tag.ToLowerInvariant()))
			{
				_customTags.Remove(tag.ToLowerInvariant());
			}
		}

		/// <summary>
		/// Determines whether tag is a legal tag.
		/// </summary>
		/// <param name="tag">Tag name</param>
		/// <returns>True if legal tag, otherwise false</returns>
		public virtual Task<bool> IsTagLegalAsync(string tag, CancellationToken cancellationToken = default)
		{
            bool isTagLegal =
                _instanceTypeTags[GetType()].ContainsKey(tag.ToLowerInvariant()) ||
                _instanceTypeMethodTags[GetType()].ContainsKey(tag.ToLowerInvariant()) ||
                _customTags.ContainsKey(tag.ToLowerInvariant());
            return Task.FromResult(isTagLegal);
		}

        /// <summary>
        /// Determine if tag is value if it is not an empty string.
        /// If there is no Associated Entity, then do not display tags
        /// </summary>
        /// <param name="tag">Tag name</param>
        /// <returns>True if tag is invalid.</returns>
        public virtual async Task<bool> IsTagInContextAsync(string tag, CancellationToken cancellationToken)
		{
			// If there is no Associated Entity, then do not display tags if retrieved.
			bool isTagInContext = await GetIdAsync(cancellationToken) == 0;

			if (!isTagInContext)
			{
				isTagInContext = await GetValueAsync(tag, cancellationToken) != String.Empty;
			}

			return !isTagInContext;
		}

        ///<summary>
        /// An abstract method for which an implementation should return
        /// the associated entity id for any specific derivation.
        ///</summary>
        public abstract Task<int> GetIdAsync(CancellationToken cancellationToken = default);

        /// <summary>
        /// Gets derived context
        /// </summary>
        protected object[] Data
		{
			get { object[] data = new object[_data.Count];
				  _data.CopyTo(data);
			      return data; }
		}

		/// <summary>
		/// One-time initializer.
		/// </summary>
		protected virtual Task InitAsync(CancellationToken cancellationToken = default)
		{
			_bInitiated = true;

			return Task.CompletedTask;
		}
		
        /// <summary>
        /// Parses the tags for the derived Type's instance
        /// </summary>
        private void ParseTags()
		{
            Dictionary<string, PropertyInfo> tagInfo = new Dictionary<string, PropertyInfo>();

            // Get all public instance properties of the derived type
            foreach (PropertyInfo prop in GetType().GetProperties(BindingFlags.Instance | BindingFlags.Public))
			{
                // Get TemplateTagAttribute attributes for the property
                foreach (TemplateTagAttribute attr in prop.GetCustomAttributes(typeof(TemplateTagAttribute), true) as TemplateTagAttribute[])
				{
					// Add attribute to dictionary under its TagName as key value
					tagInfo.Add(attr.TagName.ToLowerInvariant(), prop);
				}
			}

            // Cache new tags by instance type as key
			_instanceTypeTags[GetType()] = tagInfo;
        }

        /// <summary>
		/// Parses the method tags for the derived Type's instance
		/// </summary>
		private void ParseMethodTags()
		{
            Dictionary<string, MethodInfo> tagInfo = new Dictionary<string, MethodInfo>();

            // Get all public insance methods of the derived type
            IEnumerable<MethodInfo> methods = GetType().GetMethods(BindingFlags.Instance | BindingFlags.Public)
                .Where(x => !x.IsSpecialName);
            foreach (MethodInfo method in methods)
			{
                // Get the TemplateTagAttribute attribute for the method
                TemplateTagAttribute attr = method.GetCustomAttribute<TemplateTagAttribute>(true);
                if (attr != null)
                {
					string tag = attr.TagName;

                    // Add attribute to dictionary under its TagName as key value
                    tagInfo.Add(tag.ToLowerInvariant(), method);
				}
			}

            // Cache new tags by instance type as key
            _instanceTypeMethodTags[GetType()] = tagInfo;
		}
	}

    /// <summary>
    /// Marker for Tags in TagContainers.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
	public class TemplateTagAttribute : Attribute
	{
		readonly string _tagName;

		/// <summary>
		/// Constructor for a tag
		/// </summary>
		/// <param name="tagName"></param>
		public TemplateTagAttribute(string tagName)
		{
			_tagName = tagName;
		}

		/// <summary>
		/// The tag name
		/// </summary>
		public string TagName { get { return _tagName; } }
    }
}
