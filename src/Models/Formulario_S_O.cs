/*
 * Entity with its own key and an optional link to an Empresa.
 */
namespace WebParaSelritro.Models
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;

    public partial class Formulario_S_O
    {
        [Key]
        public int Id_Formulario_S_O { get; set; }
        public Nullable<int> Id_Empresa { get; set; }

        /// <summary>
        /// Ties the navigation property to the nullable Id_Empresa column.
        /// </summary>
        [ForeignKey("Id_Empresa")]
        public virtual Empresa Empresa { get; set; }
    }
}
