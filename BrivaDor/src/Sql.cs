namespace BrivaDor {
    using System;
    using System.IO;
    using System.Linq;
    using System.Data;
    using System.Data.SQLite;
    using System.Xml.Serialization;
    using static BrivaDor.Configuracio;
    using BrivaDor.Resources;

    /// <summary>
    /// Excepción específica para manejar errores de descargas de datos.
    /// </summary>
    class ExcepcionGestionDescarga : Exception {
        /// <summary>
        /// Constructor de la clase que lanza la excepcíon de error en la descarga.
        /// </summary>
        /// <param name="pText">Texto de error.</param>
        public ExcepcionGestionDescarga(string pText) : base(pText) { }
    }

    /// <summary>
    /// Clase que gestiona la base de datos de usuarios de la aplicación.
    /// </summary>
    class Sql {
        #region Fitxer Base de Dades (Fitxer Configuració BD)

        /// <summary>
        /// Inicialización de variable de la conexión con la base de datos.
        /// </summary>
        public SQLiteConnection pgConexioUsr;

        /// <summary>
        /// Inicialización de variable de instrucción de comando para bases de datos.
        /// </summary>
        public SQLiteCommand    pgCommandUsr;
        private SQLiteCommand   pgCreateDBCommandUsr;

        /// <summary>
        /// Inicialización de variable para configurar el acceso de la base de datos.
        /// </summary>
        public SQLiteDataAdapter pgAdapterUsr;
        private SQLiteCommand    pgSelectCommandUsr;
        private SQLiteCommand    pgInsertCommandUsr;
        private SQLiteCommand    pgUpdateCommandUsr;
        private SQLiteCommand    pgDeleteCommandUsr;

        /// <summary>
        /// Procedimiento que comprueba la conexión con la base de datos de usuarios.
        /// </summary>
        /// <returns> True si la conexión a sido correcta, False en caso contrario.</returns>
        private bool ConectarBDUsuaris() {
            try {
                string dbPath = Path.Combine(Directory.GetCurrentDirectory(), @"swlib.dll");
                string objectConnection = String.Format(@"Data Source={0};New=True;Version=3", dbPath);

                pgConexioUsr = new SQLiteConnection();
                pgConexioUsr.ConnectionString = objectConnection;

                pgAdapterUsr = new SQLiteDataAdapter();

                pgCreateDBCommandUsr = new SQLiteCommand();

                // Un fitxer nou no te la taula d'usuaris: es crea la primera vegada.
                pgCreateDBCommandUsr.Connection = pgConexioUsr;
                pgCreateDBCommandUsr.CommandText = "CREATE TABLE IF NOT EXISTS config (nom VARCHAR(50) PRIMARY KEY, pass VARCHAR(50), tipoUsr SMALLINT)";
                pgConexioUsr.Open();
                pgCreateDBCommandUsr.ExecuteNonQuery();
                pgConexioUsr.Close();
                return true;
            }
            catch (Exception) {
                return false;
            }
        }

        /// <summary>
        /// Procedimiento que inicializa la lectura de datos en la Base de Datos de los usuarios.
        /// </summary>
        public void IniciarBDUsuaris() {
            if (ConectarBDUsuaris()) {
                pgAdapterUsr = new SQLiteDataAdapter();
                pgSelectCommandUsr = new SQLiteCommand();
                pgInsertCommandUsr = new SQLiteCommand();
                pgUpdateCommandUsr = new SQLiteCommand();
                pgDeleteCommandUsr = new SQLiteCommand();

                pgAdapterUsr.DeleteCommand = pgDeleteCommandUsr;
                pgAdapterUsr.InsertCommand = pgInsertCommandUsr;
                pgAdapterUsr.SelectCommand = pgSelectCommandUsr;
                pgAdapterUsr.UpdateCommand = pgUpdateCommandUsr;

                pgSelectCommandUsr.Connection = pgConexioUsr;
                pgInsertCommandUsr.Connection = pgConexioUsr;
                pgUpdateCommandUsr.Connection = pgConexioUsr;
                pgDeleteCommandUsr.Connection = pgConexioUsr;
            }
        }

        /// <summary>
        /// Método que comprueba los datos de usuario de acceso al programa.
        /// </summary>
        /// <param name="nom">Nombre del usuario.</param>
        /// <param name="password">Contraseña del usuario.</param>
        /// <param name="tipusUsr">Tipo de usuario para identificar que acciones podra realizar.</param>
        /// <returns>True o False en función de si se ha accedido correctamente al programa para poder realizar una acción protegida con contraseña.</returns>
        public bool ComprovaUsuari(string nom, string password, ref uint tipusUsr) {
            try {
                string sqlString = @"where (nom = @nom and pass = @pass);";
                DataSet dataSetUsr = new DataSet();
                pgSelectCommandUsr.CommandText = "SELECT * FROM config " + sqlString;
                pgSelectCommandUsr.Parameters.Clear();
                pgSelectCommandUsr.Parameters.AddWithValue("@nom", nom ?? string.Empty);
                pgSelectCommandUsr.Parameters.AddWithValue("@pass", password ?? string.Empty);
                pgConexioUsr.Open();
                pgAdapterUsr.Fill(dataSetUsr, "config");
                pgConexioUsr.Close();
                DataTable dt = new DataTable();
                dt = dataSetUsr.Tables["config"];
                int rowNums = dt.Rows.Count;
                if (rowNums > 0) {
                    tipusUsr = Convert.ToUInt16(dt.Rows[rowNums - 1].ItemArray[2]);
                    return true;
                }
                else
                    return false;
            }
            catch (Exception) {
                return false;
            }
        }
        
        /// <summary>
        /// Método que lee todos los usuarios registrados en la Base de Datos.
        /// </summary>
        /// <param name="taulaUser">Tabla donde se devuelven los usuarios leídos.</param>
        public void LLegirUsuaris(ref structUser[] taulaUser) {
            int i;
            try {
                IniciarBDUsuaris();
                DataSet dataSetUsr = new DataSet();
                pgSelectCommandUsr.CommandText = "SELECT * FROM config ";
                pgConexioUsr.Open();
                pgAdapterUsr.Fill(dataSetUsr, "config");
                pgConexioUsr.Close();
                DataTable dt = new DataTable();
                dt = dataSetUsr.Tables["config"];
                taulaUser = new structUser[dt.Rows.Count];
                for (i = 0; i < taulaUser.Length; i++) {
                    taulaUser[i].nomUser = dt.Rows[i].ItemArray[0].ToString();
                    taulaUser[i].passUser = dt.Rows[i].ItemArray[1].ToString();
                    taulaUser[i].tipoUsr = Convert.ToUInt16(dt.Rows[i].ItemArray[2]);
                }
                dt = null;
                dataSetUsr = null;
            }
            catch (Exception) {
            }
        }
        
        /// <summary>
        /// Método para insertar datos acerca de Usuarios en la Base de Datos.
        /// </summary>
        /// <param name="user">Nombre del Usuario.</param>
        /// <returns>True o False en función de si se ha aceptado o no la inserción en la BD.</returns>
        public bool InsertUser(structUser user) {
            IniciarBDUsuaris();
            try {
                string sqlSentence = @"INSERT INTO config (nom, pass, tipoUsr " 
                + ") VALUES ( @nom, @pass, @tipoUsr ) ";
                pgCreateDBCommandUsr.CommandText = sqlSentence;
                pgCreateDBCommandUsr.Connection = pgConexioUsr;
                pgConexioUsr.Open();
                pgCreateDBCommandUsr.Parameters.Add("@nom", DbType.String, 50);
                pgCreateDBCommandUsr.Parameters.Add("@pass", DbType.String, 50);
                pgCreateDBCommandUsr.Parameters.Add("@tipoUsr", DbType.Int16, 15);
                
                pgCreateDBCommandUsr.Parameters["@nom"].Value = user.nomUser;
                pgCreateDBCommandUsr.Parameters["@pass"].Value = user.passUser;
                pgCreateDBCommandUsr.Parameters["@tipoUsr"].Value = user.tipoUsr;
                pgCreateDBCommandUsr.ExecuteNonQuery();
                pgConexioUsr.Close();

                return true;
            }
            catch (SQLiteException er) {
                if (er.Message.Contains("column nom is not unique"))
                    pgConexioUsr.Close();
                return false;
            }
        }

        /// <summary>
        /// Método para modificar datos acerca de Usuarios en la Base de Datos.
        /// </summary>
        /// <param name="user">Nombre del Usuario.</param>
        /// <param name="nom">Tipo de nombre de registro de Usuario.</param>
        /// <returns>True o False en función de si se ha aceptado o no la inserción en la BD.</returns>
        public bool ModificarUsuari(structUser user, string nom) {
            IniciarBDUsuaris();
            try {
                string condition = "WHERE nom LIKE @nomAnterior;";
                string sqlSentence = "UPDATE config SET " +
                                    " nom = @nom, pass = @pass, tipoUsr = @tipoUsr "
                                    + condition;
                pgCreateDBCommandUsr.CommandText = sqlSentence;
                pgCreateDBCommandUsr.Connection = pgConexioUsr;
                pgConexioUsr.Open();
                pgCreateDBCommandUsr.Parameters.Add("@nom", DbType.String, 50);
                pgCreateDBCommandUsr.Parameters.Add("@pass", DbType.String, 50);
                pgCreateDBCommandUsr.Parameters.Add("@tipoUsr", DbType.Int16, 15);
                pgCreateDBCommandUsr.Parameters.Add("@nomAnterior", DbType.String);
                pgCreateDBCommandUsr.Parameters["@nom"].Value = user.nomUser;
                pgCreateDBCommandUsr.Parameters["@pass"].Value = user.passUser;
                pgCreateDBCommandUsr.Parameters["@tipoUsr"].Value = user.tipoUsr;
                pgCreateDBCommandUsr.Parameters["@nomAnterior"].Value = nom ?? string.Empty;
                pgCreateDBCommandUsr.ExecuteNonQuery();
                pgConexioUsr.Close();
                return true;
            }
            catch (SQLiteException) {
                pgConexioUsr.Close();
                return false;
            }
        }

        /// <summary>
        /// Método para eliminar datos acerca de Usuarios en la Base de Datos.
        /// </summary>
        /// <param name="nomC">Nombre del Usuario.</param>
        public void DeleteUsuari(string nomC) {
            IniciarBDUsuaris();

            string sqlSentence = "delete from config " +
                                "WHERE nom = @nom";
            pgCreateDBCommandUsr.CommandText = sqlSentence;
            pgCreateDBCommandUsr.Connection = pgConexioUsr;
            pgCreateDBCommandUsr.Parameters.Add("@nom", DbType.String);
            pgCreateDBCommandUsr.Parameters["@nom"].Value = nomC ?? string.Empty;
            pgConexioUsr.Open();
            pgCreateDBCommandUsr.ExecuteNonQuery();
            pgConexioUsr.Close();
        }
        #endregion
    }
}
