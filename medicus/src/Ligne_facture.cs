/*
 * Data record with the same members as Ligne_bordereau, except that Date_cons replaces Num_pec and
 * Id_fact replaces Id_br.
 */
using System;

namespace medicus
{
    public class Ligne_facture
    {
        public string Num_fact { get; set; }

        public long Num_ligne { get; set; }

        public string Num_fs { get; set; }

        /// <summary>
        /// Holds DateTime.MinValue until assigned, since DateTime is a value type.
        /// </summary>
        public DateTime Date_cons { get; set; }

        public string Identifiant { get; set; }

        public string Nom { get; set; }

        public float Montant { get; set; }

        public long Id_fact { get; set; }

        /// <summary>
        /// Paye is a string, not a bool, and nothing here limits its values.
        /// </summary>
        public string Paye { get; set; }

        public long Id_op { get; set; }

        public float Montant_reg { get; set; }
    }
}
