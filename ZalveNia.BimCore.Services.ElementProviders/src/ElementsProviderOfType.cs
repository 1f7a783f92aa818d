/*
 * Returns a Revit document's elements for a type fixed at construction, handing the lookup to a
 * collector helper.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using ZalveNia.ElementUtils;
using ValueProvider =ZalveNia.Common.ValueProviders.Interfaces;

namespace  ZalveNia.BimCore.Services.ElementProviders
{
    public class  ElementsProviderOfType(Type type): ValueProvider.IValueProvider<Document,
    List<Element>> {
        private  readonly Type _type=type;
        /// <summary>
        /// Each call runs the helper again with the stored type.
        /// </summary>
        public  List<Element> Provide(Document doc) => CollectorUtils.GetElementsOfCategoryClass(doc,_type);
    }
}
