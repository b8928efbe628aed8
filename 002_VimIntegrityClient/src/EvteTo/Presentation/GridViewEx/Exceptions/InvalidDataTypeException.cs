using System;
using System.Collections.Generic;

namespace EvteTo.Presentation.GridViewEx.Exceptions
{
    /// <summary>
    /// Thrown when a grid element is bound to a value of a type it cannot show.
    /// </summary>
    public class InvalidDataTypeException : ArgumentException
    {
        private readonly Type mActualType;
        private readonly Type[] mExpectedTypes;

        /// <param name="boundObjectName">Name of the element the value was given to; null or empty gives a default name.</param>
        /// <param name="actualType">Type of the value received.</param>
        /// <param name="expectedTypes">Types the element accepts.</param>
        public InvalidDataTypeException(string boundObjectName, Type actualType, Type[] expectedTypes)
            : base(FormatMessage(boundObjectName, actualType, expectedTypes))
        {
            mActualType = actualType;
            mExpectedTypes = expectedTypes;
        }

        public Type ActualType
        {
            get { return mActualType; }
        }

        public Type[] ExpectedTypes
        {
            get { return mExpectedTypes; }
        }

        private static string FormatMessage(string boundObjectName, Type actualType, Type[] expectedTypes)
        {
            string name = string.IsNullOrEmpty(boundObjectName)
                              ? Resource.InvalidDataTypeException_DefaultBoundObjectName
                              : boundObjectName;
            List<string> expectedNames = new List<string>();
            if (expectedTypes != null)
            {
                foreach (Type type in expectedTypes)
                {
                    expectedNames.Add(type.FullName);
                }
            }
            string expected = string.Join(Resource.InvalidDataTypeException_TypesSeparator, expectedNames.ToArray());
            return string.Format(Resource.InvalidDataTypeException_MessageFormat, name,
                                 actualType == null ? "null" : actualType.FullName, expected);
        }
    }
}
