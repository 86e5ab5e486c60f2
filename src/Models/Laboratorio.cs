/*
 * Entity for one result sheet tied to a Formulario_S_O. It holds twelve numbered determination
 * rows, four serology rows, a flat set of single results and two signature images. Every result is
 * a string, so binding performs no numeric or range check. Two unmapped upload properties carry
 * the signature files from the edit form to LaboratoriosController, which copies them into the
 * byte columns.
 */
namespace WebParaSelritro.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Web;

    public partial class Laboratorio
    {
        /// <summary>
        /// Primary key used by Laboratorios/Edit/{id}.
        /// </summary>
        [Key]
        public int Id_Laboratorio { get; set; }
        /// <summary>
        /// Nullable parent id. After a save, LaboratoriosController redirects to
        /// Formulario_S_O/Details with this value.
        /// </summary>
        public Nullable<int> Id_Formulario_S_O { get; set; }
        /// <summary>
        /// Rows 1 to 12 repeat the same seven fields, with the row number as a suffix. Adding a row
        /// means adding all seven properties and a matching column for each.
        /// </summary>
        public string Determinacion1 { get; set; }
        public string Alarma1 { get; set; }
        public string Resultado1 { get; set; }
        public string Unidad1 { get; set; }
        /// <summary>
        /// The two reference values take the row number followed by 1 or 2. Row 1 gives _11 and
        /// _12, row 10 gives _101 and _102, and row 11 gives _111 and _112, so each suffix must be
        /// read as row plus slot.
        /// </summary>
        public string Valor_de_Referencia_11 { get; set; }
        public string Valor_de_Referencia_12 { get; set; }
        public string Metodo1 { get; set; }
        public string Determinacion2 { get; set; }
        public string Alarma2 { get; set; }
        public string Resultado2 { get; set; }
        public string Unidad2 { get; set; }
        public string Valor_de_Referencia_21 { get; set; }
        public string Valor_de_Referencia_22 { get; set; }
        public string Metodo2 { get; set; }
        public string Determinacion3 { get; set; }
        public string Alarma3 { get; set; }
        public string Resultado3 { get; set; }
        public string Unidad3 { get; set; }
        public string Valor_de_Referencia_31 { get; set; }
        public string Valor_de_Referencia_32 { get; set; }
        public string Metodo3 { get; set; }
        public string Determinacion4 { get; set; }
        public string Alarma4 { get; set; }
        public string Resultado4 { get; set; }
        public string Unidad4 { get; set; }
        public string Valor_de_Referencia_41 { get; set; }
        public string Valor_de_Referencia_42 { get; set; }
        public string Metodo4 { get; set; }
        public string Determinacion5 { get; set; }
        public string Alarma5 { get; set; }
        public string Resultado5 { get; set; }
        public string Unidad5 { get; set; }
        public string Valor_de_Referencia_51 { get; set; }
        public string Valor_de_Referencia_52 { get; set; }
        public string Metodo5 { get; set; }
        public string Determinacion6 { get; set; }
        public string Alarma6 { get; set; }
        public string Resultado6 { get; set; }
        public string Unidad6 { get; set; }
        public string Valor_de_Referencia_61 { get; set; }
        public string Valor_de_Referencia_62 { get; set; }
        public string Metodo6 { get; set; }
        public string Determinacion7 { get; set; }
        public string Alarma7 { get; set; }
        public string Resultado7 { get; set; }
        public string Unidad7 { get; set; }
        public string Valor_de_Referencia_71 { get; set; }
        public string Valor_de_Referencia_72 { get; set; }
        public string Metodo7 { get; set; }
        public string Determinacion8 { get; set; }
        public string Alarma8 { get; set; }
        public string Resultado8 { get; set; }
        public string Unidad8 { get; set; }
        public string Valor_de_Referencia_81 { get; set; }
        public string Valor_de_Referencia_82 { get; set; }
        public string Metodo8 { get; set; }
        public string Determinacion9 { get; set; }
        public string Alarma9 { get; set; }
        public string Resultado9 { get; set; }
        public string Unidad9 { get; set; }
        public string Valor_de_Referencia_91 { get; set; }
        public string Valor_de_Referencia_92 { get; set; }
        public string Metodo9 { get; set; }
        public string Determinacion10 { get; set; }
        public string Alarma10 { get; set; }
        public string Resultado10 { get; set; }
        public string Unidad10 { get; set; }
        public string Valor_de_Referencia_101 { get; set; }
        public string Valor_de_Referencia_102 { get; set; }
        public string Metodo10 { get; set; }
        public string Determinacion11 { get; set; }
        public string Alarma11 { get; set; }
        public string Resultado11 { get; set; }
        public string Unidad11 { get; set; }
        public string Valor_de_Referencia_111 { get; set; }
        public string Valor_de_Referencia_112 { get; set; }
        public string Metodo11 { get; set; }
        public string Determinacion12 { get; set; }
        public string Alarma12 { get; set; }
        public string Resultado12 { get; set; }
        public string Unidad12 { get; set; }
        public string Valor_de_Referencia_121 { get; set; }
        public string Valor_de_Referencia_122 { get; set; }
        public string Metodo12 { get; set; }
        /// <summary>
        /// Four serology rows of three fields each. Unlike the determination rows, their numbers
        /// follow an underscore.
        /// </summary>
        public string Serologia_condicion_1 { get; set; }
        public string Serologia_resultado_1 { get; set; }
        public string Serologia_metodo_1 { get; set; }
        public string Serologia_condicion_2 { get; set; }
        public string Serologia_resultado_2 { get; set; }
        public string Serologia_metodo_2 { get; set; }
        public string Serologia_condicion_3 { get; set; }
        public string Serologia_resultado_3 { get; set; }
        public string Serologia_metodo_3 { get; set; }
        public string Serologia_condicion_4 { get; set; }
        public string Serologia_resultado_4 { get; set; }
        public string Serologia_metodo_4 { get; set; }
        /// <summary>
        /// Single-value results with no row number.
        /// </summary>
        public string Eritrosedimentacion { get; set; }
        public string Cocaina { get; set; }
        public string Anfetaminas { get; set; }
        public string Opiaceos { get; set; }
        public string Marihuana { get; set; }
        public string Notas { get; set; }
        public string Color { get; set; }
        public string Olor { get; set; }
        public string Aspecto { get; set; }
        /// <summary>
        /// PH and Densidad are plain strings as well, so a value is stored exactly as typed,
        /// whichever decimal separator it uses.
        /// </summary>
        public string PH { get; set; }
        public string Densidad { get; set; }
        public string Nitritos { get; set; }
        public string Glucosa { get; set; }
        public string Albumina { get; set; }
        public string Acetona { get; set; }
        public string Bilirrubina { get; set; }
        /// <summary>
        /// Accented property names such as this one are also the column names under EF's default
        /// mapping and the form field names. In a multipart post, they bind only because
        /// MultipartFieldNameValueProviderFactory re-decodes the field names.
        /// </summary>
        public string Urobilinógeno { get; set; }
        public string Pigmentos_biliares { get; set; }
        public string Hemoglobina { get; set; }
        public string Sangre_oculta { get; set; }
        public string Células_renales { get; set; }
        public string Leucocitos { get; set; }
        public string Hematíes { get; set; }
        public string Células_epiteliales { get; set; }
        public string Bacterias { get; set; }
        public string Fibras_mucosas { get; set; }
        public string Levaduras { get; set; }
        public string Cristales { get; set; }
        public string Cilindros { get; set; }
        public string Parásitos { get; set; }
        /// <summary>
        /// Signature image bytes. LaboratoriosController fills firma from Archivo and Firma1 from
        /// Archivo1.
        /// </summary>
        public byte[] firma { get; set; }
        public byte[] Firma1 { get; set; }

        /// <summary>
        /// NotMapped keeps the upload out of the table. The binder fills it from a posted file of
        /// the same name, which requires a multipart post.
        /// </summary>
        [NotMapped]
        public HttpPostedFileBase Archivo { get; set; }
        [NotMapped]
        public HttpPostedFileBase Archivo1 { get; set; }
    }
}
