/*
 * Flattens the per-field lists of a crop year (operations, their item entries, harvests, pest and
 * soil-test observations) into single lazy sequences, skipping any field whose list is null. Each
 * method is an iterator, so nothing is walked until the caller enumerates it.
 * GetListOfXOfCropYears instead scans every crop year on this object and filters operation items
 * by exact runtime type.
 */
namespace FMProXml.fmx201701 {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    public partial class FieldManagerPRO : FieldManagerPROBase {
        /// <summary>
        /// Returns the Operation objects themselves, not their items; a field with null Operations
        /// adds nothing, so an empty crop year yields an empty sequence.
        /// </summary>
        public IEnumerable<Operation> GetListOfAllOperationTypes(CropYear cy) {
            if (cy.Fields != null)
                foreach (var f in cy.Fields.Where(la => la.Operations != null))
                    foreach (var op in f.Operations)
                        yield return op;
        }

        public IEnumerable<OtherOperation> GetListOfOtherOperations(CropYear cy) {
            // OfType keeps only items that are OtherOperation or derive from it; items of other
            // kinds are skipped without error.
            if (cy.Fields != null)
                foreach (Field la in cy.Fields.Where(la => la.Operations != null))
                    foreach (Operation op in la.Operations.Where(op => op.Items != null))
                        foreach (OtherOperation oo in op.Items.OfType<OtherOperation>())
                            yield return oo;
        }

        public IEnumerable<Harvest> GetListOfHarvests(CropYear cy) {
            if (cy.Fields != null)
                foreach (var f in cy.Fields.Where(la => la.Harvests != null))
                    foreach (var h in f.Harvests)
                        yield return h;
        }

        public IEnumerable<ObservationPest> GetListOfPestObservations(CropYear cy) {
            if (cy.Fields != null)
                foreach (var f in cy.Fields.Where(la => la.ObservationsPest != null))
                    foreach (var o in f.ObservationsPest)
                        yield return o;
        }

        public IEnumerable<ObservationSoilTest> GetSoilTestObservations(CropYear cy) {
            if (cy.Fields != null)
                foreach (var f in cy.Fields.Where(la => la.ObservationsSoilTest != null))
                    foreach (var o in f.ObservationsSoilTest)
                        yield return o;
        }

        /// <summary>
        /// Items match only when GetType() equals t exactly, so subclasses of t are excluded,
        /// unlike OfType above. With onlylocal true, only operations whose insert flag is true are
        /// searched.
        /// </summary>
        public IEnumerable<object> GetListOfXOfCropYears(Type t, bool onlylocal) {
            // Both predicates are built on first use through ??= style assignment and then reused
            // for every later field and crop year.
            Func<Operation, bool> op_loc = null;
            Func<OperationType, bool> op_typ = null;
            foreach (var cy in this.CropYears) {
                if (cy.Fields != null) {
                    foreach (var la in cy.Fields)
                        if (la.Operations != null)
                            foreach (var op in la.Operations.Where(op_loc ?? (op_loc = op => onlylocal ? op.insert : true)))
                                if (op.Items != null)
                                    foreach (var o in op.Items.Where(op_typ ?? (op_typ = (a) => { return a.GetType() == t; })))
                                        yield return o;
                }
            }
        }
    }
}
