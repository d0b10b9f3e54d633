/*
 * Loads an IperVoice site from a binary configuration file and returns it as a SiteBo
 * business-object tree. LoadSite opens the file as a ConfigurationFile, builds a Site domain
 * object from section 0 and maps it to business objects. ResolveParentObjectsType then walks the
 * tree from blocks down to doorphones and swaps any parent that is exactly a plain
 * IperVoiceObjectBo for the real containing object. Villa parents are instead looked up by
 * ObjectId in a flat table built by recursively walking every node's children.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ZENLANIX.System.Exceptions;
using AutoMapper;

namespace Belbedex.IperVoice.Controllers
{
    using Belbedex.IperVoice.Bll.Bo;
    using Belbedex.IperVoice.Bll.Mappers;
    using Belbedex.IperVoice.Dal;
    using Belbedex.IperVoice.Domain;
    using Belbedex.IperVoice.Properties;
    using ZENLANIX.System.Globalization;

    public class ConfigurationController
    {
        /// <summary>
        /// The constructor is private, so ControllerFactory is the only way to get an instance, and
        /// each instance sets the resource culture used for localized error messages.
        /// </summary>
        private ConfigurationController()
        {
            Resources.Culture = Configuration.GetUICulture();
        }

        public static ConfigurationController ControllerFactory()
        {
            return new ConfigurationController();
        }

        /// <summary>
        /// Load site configuration with file name
        /// </summary>
        /// <param name="fileName">Site configuration file name</param>
        /// <returns></returns>
        public SiteBo LoadSite(string fileName)
        {
            SiteBo site = null;

            // A missing file is reported through LoggedException with a FileNotFoundException type
            // before any stream is opened.
            if (!File.Exists(fileName))
            {
                LoggedException.ThrowException<FileNotFoundException>(string.Format(Resources.ConfigurationFile_ConfigurationFile_filename_not_found, fileName), typeof(System.IO.FileNotFoundException));
            }

            // The ConfigurationFile constructor reads every section header and rejects an invalid
            // file. The using block closes the stream once mapping finishes.
            using (ConfigurationFile cfgFile = new ConfigurationFile(fileName, FileMode.Open))
            {
                // An empty file yields no sections, so GetSection(0) returns null and LoadSite
                // returns null instead of a site.
                Section section = cfgFile.GetSection(0);

                if (section != null)
                {
                    Site siteDomain = new Site(section, cfgFile);
                    // Mapping already gives each parent its real business object; any plain
                    // IperVoiceObjectBo placeholder left would be replaced here.
                    site = ResolveParentObjectsType(BoMapper.ToBusinessObject(siteDomain));
                }
            }

            return site;
        }

        /// <summary>
        /// Resolve parent objects type
        /// </summary>
        /// <param name="siteBo">SiteBo business object data structure</param>
        /// <returns></returns>
        protected SiteBo ResolveParentObjectsType(SiteBo siteBo)
        {
            // The lookup table is built once, before any parent is changed. Only the villa branch
            // uses it.
            IList<IperVoiceObjectBo> siteLookupTable = BuildSiteLookupTable(siteBo);

            foreach (var block in siteBo.BlockList)
            {
                foreach (var stair in block.StairList)
                {
                    foreach (var decoder in stair.DecoderList)
                    {
                        foreach (var apartment in decoder.ApartmentList)
                        {
                            foreach (var doorphone in apartment.DoorPhoneList)
                            {
                                // The check compares the exact type, so a parent that is any
                                // subclass of IperVoiceObjectBo is already real and stays as it
                                // is.
                                if (doorphone.Parent.GetType() == typeof(IperVoiceObjectBo))
                                    doorphone.Parent = apartment;
                            }

                            foreach (var intercom in apartment.IntercomList)
                            {
                                foreach (var doorPhoneInt in intercom.DoorPhoneList)
                                {
                                    if (doorPhoneInt.Parent.GetType() == typeof(IperVoiceObjectBo))
                                        doorPhoneInt.Parent = intercom;
                                }

                                if (intercom.Parent.GetType() == typeof(IperVoiceObjectBo))
                                    intercom.Parent = apartment;
                            }

                            if (apartment.Parent.GetType() == typeof(IperVoiceObjectBo))
                                apartment.Parent = decoder;
                        }

                        if (decoder.Parent.GetType() == typeof(IperVoiceObjectBo))
                            decoder.Parent = stair;
                    }

                    // Villas hang off a stair like decoders do. Apartments found under a villa get
                    // the villa as parent, not a decoder.
                    foreach (var villa in stair.VillaList)
                    {
                        foreach (var apartment in villa.ApartmentList)
                        {
                            foreach (var doorphone in apartment.DoorPhoneList)
                            {
                                if (doorphone.Parent.GetType() == typeof(IperVoiceObjectBo))
                                    doorphone.Parent = apartment;
                            }

                            foreach (var intercom in apartment.IntercomList)
                            {
                                foreach (var doorPhoneInt in intercom.DoorPhoneList)
                                {
                                    if (doorPhoneInt.Parent.GetType() == typeof(IperVoiceObjectBo))
                                        doorPhoneInt.Parent = intercom;
                                }

                                if (intercom.Parent.GetType() == typeof(IperVoiceObjectBo))
                                    intercom.Parent = apartment;
                            }

                            if (apartment.Parent.GetType() == typeof(IperVoiceObjectBo))
                                apartment.Parent = villa;
                        }

                        if (villa.Parent.GetType() == typeof(IperVoiceObjectBo))
                            villa.Parent = GetRealObject(siteLookupTable, stair.Parent);
                    }

                    foreach (var gw in stair.GatewayList)
                    {
                        if (gw.Parent.GetType() == typeof(IperVoiceObjectBo))
                            gw.Parent = stair;
                    }

                    foreach (var lift in stair.LiftList)
                    {
                        if (lift.Parent.GetType() == typeof(IperVoiceObjectBo))
                            lift.Parent = stair;
                    }

                    // Containers are fixed after their children, so each level's loop finishes
                    // before its own Parent is checked.
                    if (stair.Parent.GetType() == typeof(IperVoiceObjectBo))
                        stair.Parent = block;
                }

                if (block.Parent.GetType() == typeof(IperVoiceObjectBo))
                    block.Parent = siteBo;
            }

            return siteBo;
        }

        /// <summary>
        /// Build searchable site object list
        /// </summary>
        /// <param name="site"></param>
        /// <returns></returns>
        public IList<IperVoiceObjectBo> BuildSiteLookupTable(SiteBo site)
        {
            // A new list is used on every call, so the table never holds objects from an earlier
            // site.
            return InternalBuildSiteLookupTable(new List<IperVoiceObjectBo>(), site);
        }

        /// <summary>
        /// Return correct parent object or not if none found
        /// </summary>
        /// <param name="siteLookupTable">Searchable object list</param>
        /// <param name="obj">Object to match against list items</param>
        /// <returns></returns>
        public IperVoiceObjectBo GetRealObject(IList<IperVoiceObjectBo> siteLookupTable, IperVoiceObjectBo obj)
        {
            // A null or already-real object is returned unchanged. Only exact placeholders are
            // searched for.
            if (obj != null && obj.GetType() == typeof(IperVoiceObjectBo))
            {
                // If several entries share an ObjectId, the first one in the table's post-order
                // wins. With no match at all, the placeholder itself is returned.
                var newObj = siteLookupTable.FirstOrDefault(i => i.ObjectId == obj.ObjectId);

                obj = newObj ?? obj;
            }

            return obj;
        }

        /// <summary>
        /// Iterate hierarchical lists to build in memory indexed list of all the object is site
        /// </summary>
        /// <param name="list">Indexed list of objects</param>
        /// <param name="bo">Bo to process</param>
        /// <returns></returns>
        protected IList<IperVoiceObjectBo> InternalBuildSiteLookupTable(IList<IperVoiceObjectBo> list, BoBase bo)
        {
            // Only children that are BoBase are visited. A child that has children of its own is
            // recursed into, and that recursion adds the child itself at its end.
            foreach (BoBase child in bo.GetChildren().OfType<BoBase>())
            {
                if (child.HasChildren())
                {
                    InternalBuildSiteLookupTable(list, child);
                }
                else
                {
                    list.Add(child);
                }
            }

            // Each node is added after its descendants, giving post-order. For example, a site
            // with one block holding one childless stair yields [stair, block, site].
            list.Add(bo);

            return list;
        }
    }
}
