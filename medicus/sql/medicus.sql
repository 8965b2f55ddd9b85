-- Medicus: tables, views and seed rows for PostgreSQL.
-- Loadable again and again: everything is dropped and made anew.
-- Names are unquoted: PostgreSQL folds them to lower case, as the code's mixed-case names need.
-- Columns follow the property order of each class (Data maps them by position).

DROP VIEW IF EXISTS req_user_profil_tache, req_ligne_modele_ord, req_ligne_ordonnance, req_ligne_examen_bio,
    req_ligne_examen_rad, req_repartition_patient, req_grp_patient_entite, req_grp_patient_organisme,
    req_det_convention, don_facturation, don_organisme CASCADE;
DROP TABLE IF EXISTS compteur, tache, profil, profil_tache, utilisateur, ps, praticien, groupeacte, acte, organisme, convention, det_convention, entite, patient, famille_med, medicament, posologie, groupe_analyse, analyse_med, radio, modele_ord, ligne_mod_ord, modele_bio, ligne_mod_bio, ordonnance, prescription, examen_bio, ligne_examen_bio, examen_rad, ligne_examen_rad, certificat, contact, rdv, prestation, bordereau, facture, ligne_bordereau, ligne_facture, virement, facture_pub, ligne_facture_pub CASCADE;

CREATE TABLE compteur (
    id_compteur integer NOT NULL DEFAULT 0 PRIMARY KEY,
    compteur_table bigint NOT NULL DEFAULT 0
);

CREATE TABLE tache (
    id_tache bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_tache text NOT NULL DEFAULT '',
    description text NOT NULL DEFAULT ''
);

CREATE TABLE profil (
    id_profil smallint NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_profil text NOT NULL DEFAULT ''
);

CREATE TABLE profil_tache (
    id_profil smallint NOT NULL DEFAULT 0,
    id_tache bigint NOT NULL DEFAULT 0
);

CREATE TABLE utilisateur (
    id_user bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    nom_user text NOT NULL DEFAULT '',
    login text NOT NULL DEFAULT '',
    mot_passe text NOT NULL DEFAULT '',
    id_profil smallint NOT NULL DEFAULT 0
);

CREATE TABLE ps (
    id_ps bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    nom_rs_ps text NOT NULL DEFAULT '',
    nature_ps text NOT NULL DEFAULT '',
    adresse_ps text NOT NULL DEFAULT '',
    ville_ps text NOT NULL DEFAULT '',
    tel_ps text NOT NULL DEFAULT '',
    email_ps text NOT NULL DEFAULT ''
);

CREATE TABLE praticien (
    id_pra bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    nom_pra text NOT NULL DEFAULT '',
    specialite_pra text NOT NULL DEFAULT '',
    desc_specialite text NOT NULL DEFAULT '',
    tel_pra text NOT NULL DEFAULT '',
    email_pra text NOT NULL DEFAULT '',
    id_ps bigint NOT NULL DEFAULT 0
);

CREATE TABLE groupeacte (
    id_gr_ac integer NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_gr_ac text NOT NULL DEFAULT ''
);

CREATE TABLE acte (
    id_act bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_act text NOT NULL DEFAULT '',
    tarif_act real NOT NULL DEFAULT 0,
    id_gr_ac integer NOT NULL DEFAULT 0
);

CREATE TABLE organisme (
    code_org integer NOT NULL DEFAULT 0 PRIMARY KEY,
    nom_org_abreg text NOT NULL DEFAULT '',
    nom_org_comp text NOT NULL DEFAULT '',
    type_org text NOT NULL DEFAULT '',
    adresse_org text NOT NULL DEFAULT '',
    contact_org text NOT NULL DEFAULT ''
);

CREATE TABLE convention (
    code_conv text NOT NULL DEFAULT '' PRIMARY KEY,
    libelle_conv text NOT NULL DEFAULT '',
    code_org integer NOT NULL DEFAULT 0
);

CREATE TABLE det_convention (
    id_det bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    code_conv text NOT NULL DEFAULT '',
    id_act bigint NOT NULL DEFAULT 0,
    tarif_conv real NOT NULL DEFAULT 0
);

CREATE TABLE entite (
    code_ent integer NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_ent text NOT NULL DEFAULT '',
    code_conv text NOT NULL DEFAULT ''
);

CREATE TABLE patient (
    id_pat bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    identifiant text NOT NULL DEFAULT '',
    nom_prenom text NOT NULL DEFAULT '',
    date_nais timestamp NOT NULL DEFAULT '1900-01-01',
    statut text NOT NULL DEFAULT '',
    adresse text NOT NULL DEFAULT '',
    ville text NOT NULL DEFAULT '',
    telephone text NOT NULL DEFAULT '',
    code_ent integer NOT NULL DEFAULT 0,
    observation text NOT NULL DEFAULT ''
);

CREATE TABLE famille_med (
    id_type_med integer NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_type_med text NOT NULL DEFAULT ''
);

CREATE TABLE medicament (
    id_med text NOT NULL DEFAULT '' PRIMARY KEY,
    libelle_med text NOT NULL DEFAULT '',
    id_type_med integer NOT NULL DEFAULT 0
);

CREATE TABLE posologie (
    id_pos bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_pos text NOT NULL DEFAULT ''
);

CREATE TABLE groupe_analyse (
    id_gr_analyse smallint NOT NULL DEFAULT 0 PRIMARY KEY,
    lib_gr_analyse text NOT NULL DEFAULT ''
);

CREATE TABLE analyse_med (
    id_analyse bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    libelle_analyse text NOT NULL DEFAULT '',
    id_gr_analyse smallint NOT NULL DEFAULT 0
);

CREATE TABLE radio (
    id_radio bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    lib_radio text NOT NULL DEFAULT ''
);

CREATE TABLE modele_ord (
    id_mod_ord smallint NOT NULL DEFAULT 0 PRIMARY KEY,
    lib_mod_ord text NOT NULL DEFAULT ''
);

CREATE TABLE ligne_mod_ord (
    id_presc bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    id_med text NOT NULL DEFAULT '',
    lib_posologie text NOT NULL DEFAULT '',
    id_mod_ord smallint NOT NULL DEFAULT 0
);

CREATE TABLE modele_bio (
    id_mod_bio smallint NOT NULL DEFAULT 0 PRIMARY KEY,
    lib_mod_bio text NOT NULL DEFAULT ''
);

CREATE TABLE ligne_mod_bio (
    id_presc bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    id_analyse bigint NOT NULL DEFAULT 0,
    id_mod_bio smallint NOT NULL DEFAULT 0
);

CREATE TABLE ordonnance (
    id_ord bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    date_ord timestamp NOT NULL DEFAULT '1900-01-01',
    mention_ord text NOT NULL DEFAULT '',
    id_pat bigint NOT NULL DEFAULT 0
);

CREATE TABLE prescription (
    id_presc bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    id_med text NOT NULL DEFAULT '',
    lib_posologie text NOT NULL DEFAULT '',
    id_ord bigint NOT NULL DEFAULT 0
);

CREATE TABLE examen_bio (
    id_ex_bio bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    date_ex_bio timestamp NOT NULL DEFAULT '1900-01-01',
    resultat_ex_bio text NOT NULL DEFAULT '',
    id_pat bigint NOT NULL DEFAULT 0
);

CREATE TABLE ligne_examen_bio (
    id_ligne_ex_bio bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    id_analyse bigint NOT NULL DEFAULT 0,
    id_ex_bio bigint NOT NULL DEFAULT 0
);

CREATE TABLE examen_rad (
    id_ex_rad bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    date_ex_rad timestamp NOT NULL DEFAULT '1900-01-01',
    resultat_ex_rad text NOT NULL DEFAULT '',
    id_pat bigint NOT NULL DEFAULT 0
);

CREATE TABLE ligne_examen_rad (
    id_ligne_ex_rad bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    id_radio bigint NOT NULL DEFAULT 0,
    id_ex_rad bigint NOT NULL DEFAULT 0
);

CREATE TABLE certificat (
    id_cert integer NOT NULL DEFAULT 0 PRIMARY KEY,
    date_cert timestamp NOT NULL DEFAULT '1900-01-01',
    debut_cert timestamp NOT NULL DEFAULT '1900-01-01',
    fin_cert timestamp NOT NULL DEFAULT '1900-01-01',
    mention_cert text NOT NULL DEFAULT '',
    id_pat bigint NOT NULL DEFAULT 0
);

CREATE TABLE contact (
    id_cnt bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    nom_prenom text NOT NULL DEFAULT '',
    email text NOT NULL DEFAULT '',
    type_cnt text NOT NULL DEFAULT ''
);

CREATE TABLE rdv (
    date_rdv timestamp NOT NULL DEFAULT '1900-01-01',
    id_pat bigint NOT NULL DEFAULT 0,
    nom text NOT NULL DEFAULT '',
    effectuer text NOT NULL DEFAULT ''
);

CREATE TABLE prestation (
    id_prest bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    date_prest timestamp NOT NULL DEFAULT '1900-01-01',
    id_pat bigint NOT NULL DEFAULT 0,
    id_act bigint NOT NULL DEFAULT 0,
    tarif_prest real NOT NULL DEFAULT 0,
    doc_ref_prest text NOT NULL DEFAULT '',
    bus_prest text NOT NULL DEFAULT '',
    pec_prest text NOT NULL DEFAULT ''
);

CREATE TABLE bordereau (
    id_br bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    num_br text NOT NULL DEFAULT '',
    date_br timestamp NOT NULL DEFAULT '1900-01-01',
    mois_ref_br text NOT NULL DEFAULT '',
    date_dep_br timestamp NOT NULL DEFAULT '1900-01-01',
    code_ent integer NOT NULL DEFAULT 0
);

CREATE TABLE facture (
    id_fact bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    num_fact text NOT NULL DEFAULT '',
    date_fact timestamp NOT NULL DEFAULT '1900-01-01',
    mois_ref_fact text NOT NULL DEFAULT '',
    date_dep_fact timestamp NOT NULL DEFAULT '1900-01-01',
    code_ent integer NOT NULL DEFAULT 0
);

CREATE TABLE ligne_bordereau (
    num_fact text NOT NULL DEFAULT '',
    num_ligne bigint NOT NULL DEFAULT 0,
    num_fs text NOT NULL DEFAULT '',
    num_pec text NOT NULL DEFAULT '',
    identifiant text NOT NULL DEFAULT '',
    nom text NOT NULL DEFAULT '',
    montant real NOT NULL DEFAULT 0,
    id_br bigint NOT NULL DEFAULT 0,
    paye text NOT NULL DEFAULT '',
    id_op bigint NOT NULL DEFAULT 0,
    montant_reg real NOT NULL DEFAULT 0
);

CREATE TABLE ligne_facture (
    num_fact text NOT NULL DEFAULT '',
    num_ligne bigint NOT NULL DEFAULT 0,
    num_fs text NOT NULL DEFAULT '',
    date_cons timestamp NOT NULL DEFAULT '1900-01-01',
    identifiant text NOT NULL DEFAULT '',
    nom text NOT NULL DEFAULT '',
    montant real NOT NULL DEFAULT 0,
    id_fact bigint NOT NULL DEFAULT 0,
    paye text NOT NULL DEFAULT '',
    id_op bigint NOT NULL DEFAULT 0,
    montant_reg real NOT NULL DEFAULT 0
);

CREATE TABLE virement (
    id_op bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    date_op timestamp NOT NULL DEFAULT '1900-01-01',
    ref_op text NOT NULL DEFAULT '',
    montant_op real NOT NULL DEFAULT 0,
    code_org integer NOT NULL DEFAULT 0
);

CREATE TABLE facture_pub (
    num_fact bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    date_fact timestamp NOT NULL DEFAULT '1900-01-01',
    id_pat bigint NOT NULL DEFAULT 0
);

CREATE TABLE ligne_facture_pub (
    id_ligne bigint NOT NULL DEFAULT 0 PRIMARY KEY,
    num_fact bigint NOT NULL DEFAULT 0,
    id_prest bigint NOT NULL DEFAULT 0
);


-- Views (the positions the screens read are fixed)

CREATE VIEW req_user_profil_tache AS
    SELECT u.id_user, u.id_profil, pt.id_tache, t.libelle_tache, t.description
    FROM utilisateur u JOIN profil_tache pt ON pt.id_profil = u.id_profil JOIN tache t ON t.id_tache = pt.id_tache;

CREATE VIEW req_ligne_modele_ord AS
    SELECT l.id_presc, l.id_med, m.libelle_med, l.lib_posologie, l.id_mod_ord
    FROM ligne_mod_ord l JOIN medicament m ON m.id_med = l.id_med;

CREATE VIEW req_ligne_ordonnance AS
    SELECT p.id_presc, p.id_med, m.libelle_med, p.lib_posologie, o.id_ord, o.date_ord, o.id_pat
    FROM prescription p JOIN ordonnance o ON o.id_ord = p.id_ord JOIN medicament m ON m.id_med = p.id_med;

CREATE VIEW req_ligne_examen_bio AS
    SELECT l.id_ligne_ex_bio, l.id_analyse, a.libelle_analyse, e.id_ex_bio, e.date_ex_bio, e.id_pat
    FROM ligne_examen_bio l JOIN examen_bio e ON e.id_ex_bio = l.id_ex_bio JOIN analyse_med a ON a.id_analyse = l.id_analyse;

CREATE VIEW req_ligne_examen_rad AS
    SELECT l.id_ligne_ex_rad, l.id_radio, r.lib_radio, e.id_ex_rad, e.date_ex_rad, e.id_pat
    FROM ligne_examen_rad l JOIN examen_rad e ON e.id_ex_rad = l.id_ex_rad JOIN radio r ON r.id_radio = l.id_radio;

CREATE VIEW req_repartition_patient AS
    SELECT p.id_pat, p.identifiant, p.nom_prenom, p.statut, e.libelle_ent
    FROM patient p LEFT JOIN entite e ON e.code_ent = p.code_ent;

CREATE VIEW req_grp_patient_entite AS
    SELECT e.code_ent, e.libelle_ent, count(p.id_pat) AS nb_patient, e.code_conv, c.libelle_conv
    FROM entite e LEFT JOIN patient p ON p.code_ent = e.code_ent LEFT JOIN convention c ON c.code_conv = e.code_conv
    GROUP BY e.code_ent, e.libelle_ent, e.code_conv, c.libelle_conv;

CREATE VIEW req_grp_patient_organisme AS
    SELECT o.code_org, o.nom_org_abreg, count(p.id_pat) AS nb_patient, count(DISTINCT e.code_ent) AS nb_entite, o.nom_org_comp
    FROM organisme o LEFT JOIN convention c ON c.code_org = o.code_org LEFT JOIN entite e ON e.code_conv = c.code_conv
    LEFT JOIN patient p ON p.code_ent = e.code_ent
    GROUP BY o.code_org, o.nom_org_abreg, o.nom_org_comp;

CREATE VIEW req_det_convention AS
    SELECT d.code_conv, d.id_act, a.libelle_act, d.tarif_conv
    FROM det_convention d JOIN acte a ON a.id_act = d.id_act;

CREATE VIEW don_facturation AS
    SELECT pr.date_prest, pr.bus_prest, pr.pec_prest, pr.doc_ref_prest, p.identifiant, p.nom_prenom, pr.tarif_prest,
           to_char(pr.date_prest, 'MM/YYYY') AS ref_mois, p.code_ent, pr.id_prest
    FROM prestation pr JOIN patient p ON p.id_pat = pr.id_pat;

CREATE VIEW don_organisme AS
    SELECT e.code_ent, ps.nom_rs_ps, c.code_conv, ps.nature_ps, pra.specialite_pra, o.nom_org_comp, o.adresse_org
    FROM entite e JOIN convention c ON c.code_conv = e.code_conv JOIN organisme o ON o.code_org = c.code_org,
         ps, praticien pra
    WHERE ps.id_ps = 1 AND pra.id_pra = 1;

-- Seeds

-- Counters: one row per table whose ids come from compteur (id_compteur, next id)
INSERT INTO compteur VALUES
(1, 2),   -- profil
(2, 2),   -- utilisateur
(3, 2),   -- praticien
(4, 1),   -- groupeacte
(5, 1),   -- acte
(6, 1),   -- organisme
(7, 1),   -- det_convention
(8, 1),   -- entite
(9, 1),   -- patient
(10, 1),  -- famille_med
(11, 1),  -- posologie
(12, 1),  -- groupe_analyse
(13, 1),  -- analyse_med
(14, 1),  -- contact
(15, 1),  -- modele_bio
(16, 1),  -- ligne_mod_bio
(17, 1),  -- ordonnance
(18, 1),  -- radio
(19, 1),  -- prescription
(20, 1),  -- modele_ord
(21, 1),  -- ligne_mod_ord
(22, 1),  -- examen_bio
(23, 1),  -- ligne_examen_bio
(24, 1),  -- examen_rad
(25, 1),  -- ligne_examen_rad
(26, 1),  -- certificat
(27, 1),  -- prestation
(28, 44), -- tache
(29, 1),  -- bordereau
(30, 1),  -- facture
(31, 1),  -- virement
(32, 1),  -- facture_pub
(33, 1);  -- ligne_facture_pub

INSERT INTO ps VALUES (1, 'Cabinet Médical', 'Cabinet', '1 avenue Centrale', 'Rabat', '0537000000', 'cabinet@localhost');
INSERT INTO praticien VALUES (1, 'Dr Praticien', 'Médecine générale', 'Médecin généraliste', '0537000000', 'praticien@localhost', 1);

-- One tache per second-level menu item of MainForm (its Name, its Text with ' as [qt])
INSERT INTO tache VALUES
(1, 'sm_connexion', 'Connexion'),
(2, 'sm_deconnexion', 'Déconnexion'),
(3, 'sm_ecran_veille', 'Ecran de Veille'),
(4, 'sm_quitter', 'Quitter le programme'),
(5, 'sm_gen_tache', 'Génération de Tâches'),
(6, 'sm_information_ps', 'Information et Coordonnées'),
(7, 'sm_praticien', 'Praticien'),
(8, 'sm_paramètre', 'Paramètres Système'),
(9, 'sm_groupe_acte', 'Groupe d[qt]Actes'),
(10, 'sm_acte', 'Liste des Actes'),
(11, 'sm_famille_med', 'Famille des médicaments'),
(12, 'sm_medicament', 'Base Médicaments'),
(13, 'sm_posologie', 'Les Posologies Usuelles'),
(14, 'sm_groupe_analyse', 'Groupe Analyses'),
(15, 'sm_analyse', 'Analyses Médicales'),
(16, 'sm_radiologie', 'Examens Radiologiques'),
(17, 'sm_organisme', 'Organisme Partenaire'),
(18, 'sm_convention', 'Gestion des Conventions'),
(19, 'sm_gestion_patient', 'Gestion des Patients'),
(20, 'sm_contact', 'Gestion des Contacts'),
(21, 'sm_gestion_prestation', 'Gestion des prestations'),
(22, 'sm_consultation_prest', 'Consultation d[qt]une prestation'),
(23, 'sm_creation_bord', 'Création de Bordereau'),
(24, 'sm_facture_pec', 'Saisie des Factures d[qt]un Bordereau -PEC-'),
(25, 'sm_controle_bord', 'Contrôle des Factures d[qt]un Bordereau'),
(26, 'sm_facture_consultation', 'Création Facture Consultation'),
(27, 'sm_consultations_facture', 'Saisie des Consultations d[qt]une Facture'),
(28, 'sm_controle_fact', 'Contrôle des Factures Consultation'),
(29, 'sm_facture_pub', 'Création Facture Publique'),
(30, 'sm_virement', 'Saisie des Virements Reçus'),
(31, 'sm_editeur', 'Editeur de Texte Médical'),
(32, 'sm_modele_ord', 'Modèle Ordonnance Type'),
(33, 'sm_examen_bio_type', 'Modèle Examen Biologique Type'),
(34, 'sm_rdv', 'Gestion des Rendez vous'),
(35, 'sm_salle_attente', 'Salle d[qt]attente virtuelle'),
(36, 'sm_habilitation', 'Habilitations'),
(37, 'sm_mot_passe', 'Changement de Mot de Passe'),
(38, 'sm_etat_patient', 'Etat des patients'),
(39, 'sm_etat_convention', 'Etat des Conventions'),
(40, 'sm_etat_virement', 'Etat des Virements'),
(41, 'sm_etat_recette', 'Etat Production'),
(42, 'sm_aide', 'Guide d[qt]utilisation'),
(43, 'sm_apropos', 'A propos de ...');

INSERT INTO profil VALUES (1, 'Administrateur');
INSERT INTO profil_tache SELECT 1, id_tache FROM tache;
INSERT INTO utilisateur VALUES (1, 'Administrateur', 'admin', 'admin', 1);

-- Prestations, bordereaux, factures
CREATE VIEW req_prestation AS
    SELECT pr.id_prest, pr.date_prest, pr.id_pat, p.identifiant, p.nom_prenom, pr.id_act, a.libelle_act, pr.tarif_prest,
           pr.bus_prest, pr.doc_ref_prest, pr.pec_prest
    FROM prestation pr JOIN patient p ON p.id_pat = pr.id_pat JOIN acte a ON a.id_act = pr.id_act
    ORDER BY pr.date_prest DESC, pr.id_prest DESC;

-- Contrôles, virements, reports

-- Lines of bordereaux and consultation invoices, with the organisme that settles them (FormVirement)
CREATE VIEW req_ligne_virement AS
    SELECT 'Bordereau' AS type_ligne, l.num_fact, b.num_br AS num_doc, l.identifiant, l.nom, l.montant, l.paye,
           l.montant_reg, l.id_op, c.code_org
    FROM ligne_bordereau l JOIN bordereau b ON b.id_br = l.id_br JOIN entite e ON e.code_ent = b.code_ent
         JOIN convention c ON c.code_conv = e.code_conv
    UNION ALL
    SELECT 'Facture', l.num_fact, f.num_fact, l.identifiant, l.nom, l.montant, l.paye, l.montant_reg, l.id_op, c.code_org
    FROM ligne_facture l JOIN facture f ON f.id_fact = l.id_fact JOIN entite e ON e.code_ent = f.code_ent
         JOIN convention c ON c.code_conv = e.code_conv;

-- Transfers and the lines they settle (ReportVirement)
CREATE VIEW req_etat_virement AS
    SELECT v.date_op, v.ref_op, o.nom_org_abreg, v.montant_op, l.num_fact, l.nom, l.montant, l.montant_reg
    FROM virement v JOIN organisme o ON o.code_org = v.code_org LEFT JOIN req_ligne_virement l ON l.id_op = v.id_op;

-- Services produced, billed to the insurers and settled, per month ('MM/YYYY') and entité (ReportProduction)
CREATE VIEW req_production AS
    SELECT x.mois, coalesce(e.libelle_ent, '') AS libelle_ent, sum(x.nb_prest) AS nb_prest, sum(x.mt_produit) AS mt_produit,
           sum(x.mt_facture) AS mt_facture, sum(x.mt_recu) AS mt_recu
    FROM (SELECT to_char(pr.date_prest, 'MM/YYYY') AS mois, p.code_ent, count(*)::integer AS nb_prest,
                 sum(pr.tarif_prest) AS mt_produit, 0::real AS mt_facture, 0::real AS mt_recu
          FROM prestation pr JOIN patient p ON p.id_pat = pr.id_pat GROUP BY 1, 2
          UNION ALL
          SELECT b.mois_ref_br, b.code_ent, 0, 0, sum(l.montant), sum(l.montant_reg)
          FROM ligne_bordereau l JOIN bordereau b ON b.id_br = l.id_br GROUP BY 1, 2
          UNION ALL
          SELECT f.mois_ref_fact, f.code_ent, 0, 0, sum(l.montant), sum(l.montant_reg)
          FROM ligne_facture l JOIN facture f ON f.id_fact = l.id_fact GROUP BY 1, 2) x
         LEFT JOIN entite e ON e.code_ent = x.code_ent
    GROUP BY x.mois, x.code_ent, e.libelle_ent;

-- Services with the public invoice that bills them (FormFacturePublique)
CREATE VIEW req_prestation_pub AS
    SELECT pr.id_prest, pr.date_prest, a.libelle_act, pr.tarif_prest, l.id_ligne, l.num_fact, pr.id_pat
    FROM prestation pr LEFT JOIN acte a ON a.id_act = pr.id_act LEFT JOIN ligne_facture_pub l ON l.id_prest = pr.id_prest;
