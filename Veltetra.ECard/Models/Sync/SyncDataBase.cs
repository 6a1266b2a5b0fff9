/*
 * Lets Dapper fill model properties from columns whose names differ from the property names.
 * ColumnMappingAttribute tags a property with column names. ColumnAttributeTypeMapper<T> places an
 * attribute-based lookup ahead of Dapper's default name matching, and FallbackTypeMapper asks each
 * chained mapper in turn and takes the first non-null answer.
 */
using System;
using System.Linq;
using System.Reflection;
using Dapper;

namespace Veltetra.ECard.Models.Sync
{
    /// <summary>
    /// AllowMultiple lets one property accept several column names, each compared exactly against
    /// the incoming column name.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = true)]
    public class ColumnMappingAttribute : Attribute
    {
        public string Name { get; set; }
    }

    public class FallbackTypeMapper : SqlMapper.ITypeMap
    {
        private readonly System.Collections.Generic.IEnumerable<SqlMapper.ITypeMap> _mappers;

        public FallbackTypeMapper(System.Collections.Generic.IEnumerable<SqlMapper.ITypeMap> mappers)
        {
            _mappers = mappers;
        }

        public System.Reflection.ConstructorInfo FindExplicitConstructor()
        {
            // Unlike the other lookups, this one catches no exception, so a mapper that throws
            // ends the search.
            return _mappers.Select(mapper => mapper.FindExplicitConstructor()).FirstOrDefault(result => result != null);
        }

        public System.Reflection.ConstructorInfo FindConstructor(string[] names, System.Type[] types)
        {
            // Mappers are tried in order. A NotImplementedException from one is swallowed and the
            // next mapper is asked, while any other exception propagates. Null means no mapper
            // answered.
            foreach (var mapper in _mappers)
            {
                try
                {
                    var result = mapper.FindConstructor(names, types);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }

        public SqlMapper.IMemberMap GetConstructorParameter(System.Reflection.ConstructorInfo constructor,
            string columnName)
        {
            foreach (var mapper in _mappers)
            {
                try
                {
                    var result = mapper.GetConstructorParameter(constructor, columnName);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }

        public SqlMapper.IMemberMap GetMember(string columnName)
        {
            foreach (var mapper in _mappers)
            {
                try
                {
                    var result = mapper.GetMember(columnName);
                    if (result != null)
                    {
                        return result;
                    }
                }
                catch (NotImplementedException)
                {
                }
            }
            return null;
        }
    }

    public class ColumnAttributeTypeMapper<T> : FallbackTypeMapper
    {
        /// <summary>
        /// Order matters here. A column such as "Insert_Time" reaches InsertTime through its
        /// attribute first, and a column with no matching attribute, such as "Id", falls through to
        /// DefaultTypeMap's name matching. The attribute check uses ==, so it is case-sensitive.
        /// </summary>
        public ColumnAttributeTypeMapper() : base(new SqlMapper.ITypeMap[]
        {
            new CustomPropertyTypeMap(typeof (T),
                (type, columnName) =>
                    type.GetProperties().FirstOrDefault(
                        prop =>
                            prop.GetCustomAttributes(false)
                                .OfType<ColumnMappingAttribute>()
                                .Any(attr => attr.Name == columnName))),
            new DefaultTypeMap(typeof (T))
        })
        {
        }
    }
}
