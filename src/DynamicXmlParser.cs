/*
 * Wraps an XElement so XML can be read with dynamic member access. Reading a member returns the
 * matching child element, wrapped again. Converting to a type parses the element's text, and
 * indexing by a string returns an attribute's value or an empty string. A chain such as root.a.b
 * works because each step returns a new wrapper with the same namespace setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Dynamic;

namespace Gardalor
{
    public class DynamicXmlParser : DynamicObject
    {
        private readonly XElement _element;
        private readonly bool _useNamespace;

        public XElement Element => _element;
        
        /// <summary>
        /// Loading from a file leaves _useNamespace false, so child names are looked up without a
        /// namespace.
        /// </summary>
        public DynamicXmlParser(string filename)
        {
            _element = XElement.Load(filename);
        }

        private DynamicXmlParser(string stream, bool useNamespace)
        {
            _useNamespace = useNamespace;
            _element = XElement.Parse(stream);
        }

        public static DynamicXmlParser CreateFromString(string str, bool useNamespace = false)
        {
            return new DynamicXmlParser(str, useNamespace);
        }

        private DynamicXmlParser(XElement el, bool useNamespace)
        {
            _useNamespace = useNamespace;
            _element = el;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result)
        {
            if (_element == null)
            {
                result = null;
                return false;
            }

            string name;
            // With useNamespace set, the child name takes the current element's own namespace in
            // the {namespace}name form that XName accepts. For example, an element in urn:x with
            // member Item looks up {urn:x}Item, so a child in a different namespace from its
            // parent is not found.
            if (_useNamespace && !string.IsNullOrEmpty(_element.Name.NamespaceName))
            {
                name = $"{{{_element.Name.NamespaceName}}}{binder.Name}";
            }
            else
            {
                name = binder.Name;
            }

            XElement el = _element.Element(name);
            if (el == null)
            {
                // A missing child succeeds with null instead of raising a binder error, so a chain
                // continuing past it fails on the next member access.
                result = null;
                return true;
            }

            result = new DynamicXmlParser(el, _useNamespace);
            return true;
        }

        public List<object> Children
        {
            get
            {
                if (_element != null)
                {
                    var elements = new List<XElement>(_element.Elements());
                    var xmlElements = new List<object>(elements.Count);

                    xmlElements.AddRange(elements.Select(el => new DynamicXmlParser(el, _useNamespace)));

                    return xmlElements;
                }

                return null;
            }
        }
        
        public override bool TryConvert(ConvertBinder binder, out object result)
        {
            try
            {
                // Uses Value, the concatenated text of all descendants; for example, <n>42</n>
                // cast to int gives 42. On failure the base method returns false and the cast
                // throws.
                result = Convert.ChangeType(_element.Value, binder.ReturnType);
                return true;
            }
            catch
            {
                return base.TryConvert(binder, out result);
            }
        }

        public override string ToString()
        {
            if (_element != null)
            {
                return _element.Value;
            }
            else
            {
                return string.Empty;
            }
        }
        
        public string this[string attr]
        {
            get
            {
                if (_element == null)
                {
                    return string.Empty;
                }

                var attribute = _element.Attribute(attr);
                if (attribute != null)
                {
                    return attribute.Value;
                }
                else
                {
                    return string.Empty;
                }
            }
        }
    }
}
