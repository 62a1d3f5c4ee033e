using System;
using System.Configuration;
using System.Reflection;

namespace DALFactoryGeneric
{
    public sealed class DataAccessGeneric
    {

        /// <summary>
        /// Each setting falls back to its default only when missing or whitespace. All three are
        /// read once, when the class is first used, so configuration changes after that are not
        /// seen.
        /// </summary>
        private static String path = (String.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["AppDAL"])) ? "Model" : ConfigurationManager.AppSettings["AppDAL"];
        private static String pathData = (String.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["AppDALData"])) ? "ModelInsideData" : ConfigurationManager.AppSettings["AppDALData"];
        private static String pathDAL = (String.IsNullOrWhiteSpace(ConfigurationManager.AppSettings["AssDAL"])) ? "FileReadWriterDAL" : ConfigurationManager.AppSettings["AssDAL"];

        public static IDAL.IGenericData<T> CreateGenericData<T>()
        {
            // T needs a public parameterless constructor; constructing it here can throw or run
            // side effects before any data access happens.
            Object genericInfo = Activator.CreateInstance<T>();
            String genericName = genericInfo.GetType().Name.ToString();

            if (String.IsNullOrWhiteSpace(genericName)) { return null; }

            // Cuts at the first "Info" anywhere in the name, so "CustomerInfo" becomes "Customer"
            // and "InfoCard" becomes "".
            int nNameIndex = genericName.IndexOf("Info");
            if (nNameIndex > -1)
            {
                genericName = genericName.Substring(0, nNameIndex);
            }
            string DALName = pathDAL + ".GenericConverterData`1";
            // The concrete type is the converter of T in the namespace named by AssDAL, from this
            // assembly or else from the assembly of that name, whatever the AppDAL and AppDALData
            // settings say.
            Type oType = Type.GetType(DALName) ?? Assembly.Load(pathDAL).GetType(DALName, true);
            Object oTemp = Activator.CreateInstance(oType.MakeGenericType(typeof(T)));

            IDAL.IGenericData<T> oData = (IDAL.IGenericData<T>)oTemp;
            return oData;
        }

    }
}
