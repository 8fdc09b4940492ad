using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace WCFDatabaseService
{
    /// <summary>
    /// This is the customer as it is sent to callers. Only members marked DataMember are
    /// serialized.
    /// </summary>
    [DataContract]
    public class clsCustomer
    {
        string _strCustomer;
        string _strCustomerCode;
        [DataMember]
        public string Customer
        {
            get
            {
                return _strCustomer;
            }

            set
            {
                _strCustomer = value;
            }
        }

        [DataMember]
        public string CustomerCode
        {
            get
            {
                return _strCustomerCode;
            }

            set
            {
                _strCustomerCode = value;
            }
        }
    }

    [ServiceContract]
    public interface IServiceCustomer
    {

        [OperationContract]
        clsCustomer getCustomer(int intCustomer);

    }

    public class ServiceCustomer : IServiceCustomer
    {

        public clsCustomer getCustomer(int intCustomer)
        {

            SqlConnection oSqlConnection = new SqlConnection();
            DataSet oDataSet = new DataSet();
            SqlDataAdapter oSqlDataAdapter = new SqlDataAdapter();

            SqlCommand oSqlCommand = new SqlCommand("Select * from Customer where CustomerId=@CustomerId");
            // The id goes in as a parameter, so it is never spliced into the SQL text.
            oSqlCommand.Parameters.AddWithValue("@CustomerId", intCustomer);
            // This throws if "ConnStr" is missing from the configuration file.
            oSqlConnection.ConnectionString = ConfigurationManager.ConnectionStrings["ConnStr"].ToString();
            oSqlConnection.Open();
            try
            {
                oSqlCommand.Connection = oSqlConnection;
                oSqlDataAdapter.SelectCommand = oSqlCommand;
                oSqlDataAdapter.Fill(oDataSet);

                clsCustomer oclsCustomer = new clsCustomer();
                // The row has to come back with the code in column 0 and the name in column 1, because
                // of "Select *". With no match, the customer goes back empty. Reordering the table's
                // columns swaps or breaks both values.
                if (oDataSet.Tables[0].Rows.Count > 0)
                {
                    oclsCustomer.CustomerCode = oDataSet.Tables[0].Rows[0][0].ToString();
                    oclsCustomer.Customer = oDataSet.Tables[0].Rows[0][1].ToString();
                }

                return oclsCustomer;
            }
            finally
            {
                // This runs on success and on an exception above, so the connection is always released.
                oSqlConnection.Close();
            }
        }

    }

}
