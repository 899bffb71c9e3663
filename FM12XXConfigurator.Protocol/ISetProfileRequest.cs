/*
 * Declares a public request contract that exposes, through getters only, a prefix string, a list
 * of values, equality comparers keyed by type and a response regular expression.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace FM12XXConfigurator.Protocol
{
    public interface ISetProfileRequest
    {
        string Prefix { get; }
        IList<object> RequestValues { get; }
        Dictionary<Type, IEqualityComparer> EqualityComparers { get; }
        Regex ResponseRegex { get; }
    }
}
